// Stand-in for ComponentOne C1List: only the members this code calls, written from its calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1List
{
    /// <summary>
    /// A WinForms ComboBox bound to a list; its drop-down shows the split's display columns side by side.
    /// SelChange is raised (cancelable) before a change the user makes; WillChangeToValue/Text give the new item.
    /// </summary>
    public class C1Combo : ComboBox, ISupportInitialize
    {
        private readonly SplitCollection _Splits = new SplitCollection();
        private readonly List<Image> _Images = new List<Image>();
        private int _LastIndex = -1;
        private int _PendingIndex = -1;
        private bool _Programmatic;
        private bool _ReadOnly;
        private bool _AutoCompletion;
        private ComboStyleEnum _ComboStyle;

        public C1Combo()
        {
            BindingContext = new BindingContext();
            DrawMode = DrawMode.OwnerDrawFixed;
            DefColWidth = 100;
        }

        public event CancelEventHandler SelChange;

        #region data

        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                _Programmatic = true;
                try
                {
                    base.DataSource = value;
                }
                finally
                {
                    _Programmatic = false;
                }
                _LastIndex = SelectedIndex;
                Binding bound = DataBindings["SelectedValue"] ?? DataBindings["Text"];
                if (bound == null)
                {
                    SetIndex(-1);   // a list just bound selects nothing until a value is set
                }
                else if (bound.IsBinding)
                {
                    bound.ReadValue();   // it keeps showing the bound value
                }
                BuildColumns();
            }
        }

        /// <summary>Selects the item whose ValueMember equals the value (numbers and enums compared by value).</summary>
        public new object SelectedValue
        {
            get { return base.SelectedValue; }
            set
            {
                int index = -1;
                for (int i = 0; i < Items.Count && value != null && !(value is DBNull); i++)
                {
                    if (SameValue(ItemValue(i), value))
                    {
                        index = i;
                        break;
                    }
                }
                SetIndex(index);
            }
        }

        public object WillChangeToValue
        {
            get { return _PendingIndex >= 0 ? ItemValue(_PendingIndex) : SelectedValue; }
        }

        public string WillChangeToText
        {
            get { return _PendingIndex >= 0 ? GetItemText(Items[_PendingIndex]) : Text; }
        }

        public SplitCollection Splits
        {
            get { return _Splits; }
        }

        public void ClearSelected()
        {
            SetIndex(-1);
        }

        public void OpenCombo()
        {
            if (!_ReadOnly)
            {
                DroppedDown = true;
            }
        }

        private void SetIndex(int index)
        {
            _Programmatic = true;
            try
            {
                SelectedIndex = index;
                if (index < 0)
                {
                    SelectedIndex = -1;
                }
            }
            finally
            {
                _Programmatic = false;
            }
            _LastIndex = SelectedIndex;
        }

        private object ItemValue(int index)
        {
            return FilterItemOnProperty(Items[index], ValueMember);
        }

        private static bool SameValue(object item, object value)
        {
            if (Equals(item, value))
            {
                return true;
            }
            if (item == null)
            {
                return false;
            }
            if ((item is IConvertible) && (value is IConvertible) && !(item is string) && !(value is string))
            {
                try
                {
                    return Convert.ToDecimal(item, CultureInfo.InvariantCulture) == Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                }
                catch (Exception)
                {
                    return false;
                }
            }
            return string.Equals(item.ToString(), value.ToString(), StringComparison.Ordinal);
        }

        private void BuildColumns()
        {
            C1DisplayColumnCollection columns = _Splits[0].DisplayColumns;
            columns.Clear();
            if (DataManager == null)
            {
                return;
            }
            foreach (PropertyDescriptor prop in DataManager.GetItemProperties())
            {
                columns.Add(new C1DisplayColumn(prop.Name) { Visible = string.Equals(prop.Name, DisplayMember, StringComparison.OrdinalIgnoreCase) });
            }
        }

        #endregion

        #region selection events

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (!_Programmatic && SelectedIndex != _LastIndex)
            {
                CancelEventArgs args = new CancelEventArgs();
                _PendingIndex = SelectedIndex;
                try
                {
                    if (_ReadOnly)
                    {
                        args.Cancel = true;
                    }
                    else if (SelChange != null)
                    {
                        SelChange(this, args);
                    }
                }
                finally
                {
                    _PendingIndex = -1;
                }
                if (args.Cancel)
                {
                    SetIndex(_LastIndex);
                    return;
                }
            }
            _LastIndex = SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (DropDownStyle != ComboBoxStyle.DropDownList && !_ReadOnly)
            {
                int index = FindStringExact(Text);
                if (index >= 0 && index != SelectedIndex)
                {
                    SelectedIndex = index;
                }
                else if (index < 0 && LimitToList)
                {
                    Text = SelectedIndex >= 0 ? GetItemText(SelectedItem) : string.Empty;
                }
            }
            base.OnValidating(e);
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            int width = 0;
            foreach (C1DisplayColumn col in _Splits[0].DisplayColumns)
            {
                width += col.Visible ? DefColWidth : 0;
            }
            DropDownWidth = Math.Max(Width, width);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Typed characters are swallowed while read-only. The Delete key raises no KeyPress,
            // so in a DropDown style it can still change the edit text, while C1Combo's ReadOnly
            // keeps the text from being edited.
            e.Handled |= _ReadOnly;
            base.OnKeyPress(e);
        }

        #endregion

        #region drawing

        /// <summary>Draws the item's visible display columns side by side (the edit part shows the display member).</summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                return;
            }
            object item = Items[e.Index];
            List<C1DisplayColumn> visible = new List<C1DisplayColumn>();
            foreach (C1DisplayColumn col in _Splits[0].DisplayColumns)
            {
                if (col.Visible)
                {
                    visible.Add(col);
                }
            }
            Color fore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : ForeColor;
            TextFormatFlags flags = TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix;
            if (visible.Count <= 1 || (e.State & DrawItemState.ComboBoxEdit) != 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(item), Font, e.Bounds, fore, flags);
                return;
            }
            int x = e.Bounds.Left;
            for (int i = 0; i < visible.Count; i++)
            {
                int width = i == visible.Count - 1 && ExtendRightColumn ? e.Bounds.Right - x : DefColWidth;
                object value = FilterItemOnProperty(item, visible[i].DataColumn.DataField);
                TextRenderer.DrawText(e.Graphics, Convert.ToString(value), Font, new Rectangle(x, e.Bounds.Top, width, e.Bounds.Height), fore, flags);
                x += width;
            }
        }

        #endregion

        #region plain properties

        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                if (value)
                {
                    DroppedDown = false;
                }
            }
        }

        public bool AutoCompletion
        {
            get { return _AutoCompletion; }
            set
            {
                _AutoCompletion = value;
                if (DropDownStyle != ComboBoxStyle.DropDownList)
                {
                    AutoCompleteSource = value ? AutoCompleteSource.ListItems : AutoCompleteSource.None;
                    AutoCompleteMode = value ? AutoCompleteMode.SuggestAppend : AutoCompleteMode.None;
                }
            }
        }

        public ComboStyleEnum ComboStyle
        {
            get { return _ComboStyle; }
            set
            {
                _ComboStyle = value;
                DropDownStyle = value == ComboStyleEnum.DropdownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// Of the plain properties below, only DefColWidth, ExtendRightColumn and LimitToList
        /// change anything in this stub: they set the drop-down width and the drawing, and
        /// LimitToList governs validation. The rest are stored only. C1Combo uses such settings,
        /// for example captions, column headers, heights, editor colours and font, images and
        /// AutoDropDown, to lay out, draw and open its list.
        /// </summary>
        public List<Image> Images { get { return _Images; } }
        public bool AutoDropDown { get; set; }
        public bool LimitToList { get; set; }
        public bool SuperBack { get; set; }
        public bool ExtendRightColumn { get; set; }
        public int DefColWidth { get; set; }
        public bool ColumnHeaders { get; set; }
        public string Caption { get; set; }
        public string PropBag { get; set; }
        public char AddItemSeparator { get; set; }
        public int CaptionHeight { get; set; }
        public int ColumnCaptionHeight { get; set; }
        public int ColumnFooterHeight { get; set; }
        public int ContentHeight { get; set; }
        public int EditorHeight { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public Color DeadAreaBackColor { get; set; }
        public Color EditorBackColor { get; set; }
        public Color EditorForeColor { get; set; }
        public Color RowSubDividerColor { get; set; }
        public Font EditorFont { get; set; }
        public long MatchEntryTimeout { get; set; }
        public Cursor MouseCursor { get; set; }
        public VisualStyle VisualStyle { get; set; }

        #endregion

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
