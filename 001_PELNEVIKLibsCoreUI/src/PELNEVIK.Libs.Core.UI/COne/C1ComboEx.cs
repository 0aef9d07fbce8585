using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1List;

namespace PELNEVIK.Libs.Core.UI.COne
{
    /// <summary>
    /// C1Combo that shows the columns named in DisplayColumns and, when ShowOptionalButton is set,
    /// a link under its drop-down list (e.g. "Edit this list")
    /// </summary>
    public class C1ComboEx : C1Combo
    {
        #region Variable
        private ToolStripDropDown _OptionDropDown;
        #endregion

        #region Property
        /// <summary>
        /// Columns shown in the drop-down: data field, caption
        /// </summary>
        public Dictionary<string, string> DisplayColumns { get; set; }

        public bool ShowOptionalButton { get; set; }

        public string OptionalLinkText { get; set; }

        public bool ColumnFooters { get; set; }
        #endregion

        public event EventHandler OptionLinkClick;

        #region Overriden
        protected override void OnDropDown(EventArgs e)
        {
            if (DisplayColumns != null)
            {
                C1ComboExHelper.BuildDisplayColumns(this, DisplayColumns);
            }
            base.OnDropDown(e);
            if (!ShowOptionalButton)
            {
                return;
            }
            if (_OptionDropDown == null)
            {
                _OptionDropDown = new ToolStripDropDown { AutoClose = false };
                _OptionDropDown.Items.Add(new ToolStripLabel { IsLink = true });
                _OptionDropDown.Items[0].Click += (sender, args) => OnOptionLinkClick();
            }
            _OptionDropDown.Items[0].Text = OptionalLinkText;
            _OptionDropDown.Show(this, C1ComboExHelper.ResolveOptionLocation(Items.Count, MaxDropDownItems, ItemHeight, ColumnHeaders, ColumnCaptionHeight, 0, Height));
        }

        /// <summary>
        /// The click on the link closes the list first: a list closed with the mouse on the link is a click on it
        /// </summary>
        protected override void OnDropDownClosed(EventArgs e)
        {
            base.OnDropDownClosed(e);
            if (_OptionDropDown != null && _OptionDropDown.Visible && _OptionDropDown.Bounds.Contains(MousePosition))
            {
                OnOptionLinkClick();
            }
            else if (_OptionDropDown != null)
            {
                _OptionDropDown.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && _OptionDropDown != null)
            {
                _OptionDropDown.Dispose();
                _OptionDropDown = null;
            }
            base.Dispose(disposing);
        }
        #endregion

        private void OnOptionLinkClick()
        {
            if (!_OptionDropDown.Visible)
            {
                return;
            }
            _OptionDropDown.Close();
            if (OptionLinkClick != null)
            {
                OptionLinkClick(this, EventArgs.Empty);
            }
        }
    }
}
