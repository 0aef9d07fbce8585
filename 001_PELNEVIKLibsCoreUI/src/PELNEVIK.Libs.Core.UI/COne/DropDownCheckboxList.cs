using System.Windows.Forms;

namespace PELNEVIK.Libs.Core.UI.COne
{
    /// <summary>
    /// Drop-down part of C1ComboCheckbox: the items with a check box each and the optional link
    /// </summary>
    public class DropDownCheckboxList : UserControl
    {
        public DropDownCheckboxList()
        {
            CheckedList = new CheckedListBox { CheckOnClick = true, Dock = DockStyle.Fill, IntegralHeight = false };
            OptionLink = new LinkLabel { Dock = DockStyle.Bottom, Height = 20 };
            Controls.Add(CheckedList);
            Controls.Add(OptionLink);
        }

        internal CheckedListBox CheckedList { get; private set; }

        internal LinkLabel OptionLink { get; private set; }
    }
}
