// Stand-in for ComponentOne C1Input: only the members this code calls, written from its calls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>
    /// These calendar settings are only stored, and nothing in the stub passes them to the picker.
    /// C1DateEdit applies them to its drop-down calendar.
    /// </summary>
    public class DropDownCalendar
    {
        public Font Font { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }
    }

    /// <summary>A date editor over a WinForms DateTimePicker; Value is a DateTime or DBNull (empty, shows NullText).</summary>
    public class C1DateEdit : Control, ISupportInitialize
    {
        private readonly DateTimePicker _Picker = new DateTimePicker();
        private readonly DropDownCalendar _Calendar = new DropDownCalendar();
        private bool _IsNull = true;
        private bool _Setting;
        private string _CustomFormat;
        private string _NullText = string.Empty;
        private FormatTypeEnum _FormatType;

        public C1DateEdit()
        {
            _Picker.Dock = DockStyle.Fill;
            _Picker.ValueChanged += OnPickerValueChanged;
            _Picker.KeyDown += OnPickerKeyDown;
            Controls.Add(_Picker);
            ApplyFormat();
        }

        public event EventHandler ValueChanged;

        public DropDownCalendar Calendar { get { return _Calendar; } }
        public bool EmptyAsNull { get; set; }
        /// <summary>
        /// This value is stored only, and the picker keeps its own button. C1DateEdit shows or
        /// hides its buttons by these flags.
        /// </summary>
        public DropDownControlButtonFlags VisibleButtons { get; set; }

        public string CustomFormat
        {
            get { return _CustomFormat; }
            set { _CustomFormat = value; ApplyFormat(); }
        }

        public FormatTypeEnum FormatType
        {
            get { return _FormatType; }
            set { _FormatType = value; ApplyFormat(); }
        }

        public string NullText
        {
            get { return _NullText; }
            set { _NullText = value ?? string.Empty; ApplyFormat(); }
        }

        [Bindable(true)]
        public object Value
        {
            get { return _IsNull ? (object)DBNull.Value : _Picker.Value; }
            set
            {
                _IsNull = !(value is DateTime);
                if (!_IsNull)
                {
                    DateTime date = (DateTime)value;
                    _Setting = true;
                    _Picker.Value = date < _Picker.MinDate ? _Picker.MinDate : date > _Picker.MaxDate ? _Picker.MaxDate : date;
                    _Setting = false;
                }
                ApplyFormat();
                OnValueChanged();
            }
        }

        private void ApplyFormat()
        {
            _Picker.Format = DateTimePickerFormat.Custom;
            if (_IsNull)
            {
                _Picker.CustomFormat = "'" + _NullText.Replace("'", "") + "'";
            }
            else
            {
                _Picker.CustomFormat = _FormatType == FormatTypeEnum.CustomFormat && !string.IsNullOrEmpty(_CustomFormat)
                    ? _CustomFormat : System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            }
        }

        private void OnPickerValueChanged(object sender, EventArgs e)
        {
            if (_Setting)
            {
                return;
            }
            _IsNull = false;
            ApplyFormat();
            OnValueChanged();
        }

        private void OnPickerKeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && EmptyAsNull)
            {
                Value = DBNull.Value;
            }
        }

        private void OnValueChanged()
        {
            OnTextChanged(EventArgs.Empty);
            if (ValueChanged != null)
            {
                ValueChanged(this, EventArgs.Empty);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
