/*
 * Shows a read-only text box with a drop-down button, and clicking either one opens a tool-strip
 * drop-down that hosts a DropDownCheckboxList. Text is the only state shared with callers. Before
 * each opening, SetSelectedItemByText checks the items named in Text, and when the drop-down
 * closes, Text is rebuilt from the checked items joined by SEPARATOR. DataSource fills the list
 * and reapplies the current Text, so setting Text before or after the data source gives the same
 * checks. The optional link closes the drop-down and raises OptionLinkClick.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;

namespace PELNEVIK.Libs.Core.UI.COne
{
    /// <summary>
    /// Drop-down list with a check box per item; Text holds the checked items' display texts separated by ", "
    /// </summary>
    public class C1ComboCheckbox : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Names are joined with this separator when the drop-down closes, and
        /// SetSelectedItemByText splits on its trimmed form (a comma), so both directions depend on
        /// it.
        /// </summary>
        private const string SEPARATOR = ", ";

        #region Variable
        private TextBox _TxtText;
        private Button _BtnDropDown;
        private ToolStripDropDown _DropDown;
        private DropDownCheckboxList _List;
        private object _DataSource;
        private DropDownControlButtonFlags _VisibleButtons = DropDownControlButtonFlags.DropDown;
        #endregion

        public C1ComboCheckbox()
        {
            _TxtText = new TextBox { BorderStyle = BorderStyle.None, Dock = DockStyle.Fill, ReadOnly = true, BackColor = SystemColors.Window };
            _BtnDropDown = new Button { Dock = DockStyle.Right, Width = 18, Text = "\u25BC", FlatStyle = FlatStyle.Flat };
            _List = new DropDownCheckboxList { Size = new Size(200, 150) };
            _DropDown = new ToolStripDropDown { Padding = Padding.Empty };
            // The host is given the list's size with AutoSize off, and OnDropDownClick resizes
            // both together before each opening.
            _DropDown.Items.Add(new ToolStripControlHost(_List) { Padding = Padding.Empty, AutoSize = false, Size = _List.Size });
            // The order follows the list, not the order of checking. For example, with items Red,
            // Green and Blue, checking Blue and then Red gives "Red, Blue".
            _DropDown.Closed += (sender, e) => Text = string.Join(SEPARATOR, _List.CheckedList.CheckedItems.Cast<object>().Select(_List.CheckedList.GetItemText));
            _List.OptionLink.Click += OnOptionLinkClick;
            // Raises the inner box's change as this control's own TextChanged, so a binding on
            // Text sees the updates made by closing the drop-down.
            _TxtText.TextChanged += (sender, e) => OnTextChanged(e);
            _TxtText.Click += OnDropDownClick;
            _BtnDropDown.Click += OnDropDownClick;
            Controls.Add(_TxtText);
            Controls.Add(_BtnDropDown);
        }

        #region Property
        public object DataSource
        {
            get { return _DataSource; }
            set
            {
                _DataSource = value;
                _List.CheckedList.Items.Clear();
                // A null or non-enumerable source leaves the list empty.
                if (value is IEnumerable)
                {
                    _List.CheckedList.Items.AddRange(((IEnumerable)value).Cast<object>().ToArray());
                }
                SetSelectedItemByText(Text);
            }
        }

        public string DisplayMember
        {
            get { return _List.CheckedList.DisplayMember; }
            set { _List.CheckedList.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return _List.CheckedList.ValueMember; }
            set { _List.CheckedList.ValueMember = value; }
        }

        [Bindable(true)]
        [Browsable(true)]
        public override string Text
        {
            get { return _TxtText.Text; }
            set { _TxtText.Text = value; }
        }

        public bool ShowOptionalButton { get; set; }

        public string OptionalLinkText { get; set; }

        public string DropDownFormClassName { get; set; }

        public DropDownControlButtonFlags VisibleButtons
        {
            get { return _VisibleButtons; }
            set
            {
                _VisibleButtons = value;
                // Only the DropDown flag is acted on, and it shows or hides the arrow button.
                _BtnDropDown.Visible = (value & DropDownControlButtonFlags.DropDown) != 0;
            }
        }

        public VisualStyle VisualStyle { get; set; }

        public VisualStyle VisualStyleBaseStyle { get; set; }
        #endregion

        public event EventHandler OptionLinkClick;

        #region Public method
        /// <summary>
        /// Shows the text and checks the items named in it
        /// </summary>
        public void SetSelectedItemByText(string text)
        {
            Text = text;
            // Example: "Red, Blue" splits on the comma into Red and Blue after trimming. Null or
            // empty text yields no names, so every item is unchecked. Matching is exact and
            // case-sensitive on each item's display text.
            string[] names = (text ?? string.Empty).Split(new[] { SEPARATOR.Trim() }, StringSplitOptions.RemoveEmptyEntries).Select(name => name.Trim()).ToArray();
            CheckedListBox list = _List.CheckedList;
            for (int i = 0; i < list.Items.Count; i++)
            {
                list.SetItemChecked(i, names.Contains(list.GetItemText(list.Items[i])));
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
        #endregion

        #region Event handler
        private void OnDropDownClick(object sender, EventArgs e)
        {
            // A disabled control does not open. Because the text box is read-only, the drop-down
            // is the user's only way to change the checks.
            if (!Enabled)
            {
                return;
            }
            SetSelectedItemByText(Text);
            _List.OptionLink.Visible = ShowOptionalButton;
            _List.OptionLink.Text = OptionalLinkText;
            // The width follows the control but never drops below 150 pixels, and the height stays
            // 150.
            _DropDown.Items[0].Size = _List.Size = new Size(Math.Max(Width, 150), 150);
            // Opens just below the control's bottom edge.
            _DropDown.Show(this, 0, Height);
        }

        private void OnOptionLinkClick(object sender, EventArgs e)
        {
            // Closing first runs the Closed handler, so Text already reflects the checks when
            // OptionLinkClick fires.
            _DropDown.Close();
            if (OptionLinkClick != null)
            {
                OptionLinkClick(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // _DropDown is never added to Controls, so it is not disposed with the child
                // controls and is released here instead.
                _DropDown.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
