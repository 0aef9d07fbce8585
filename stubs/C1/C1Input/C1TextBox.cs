// Stand-in for ComponentOne C1Input: only the members this code calls, written from its calls.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1Input
{
    /// <summary>A WinForms TextBox whose Value is the text read as DataType.</summary>
    public class C1TextBox : TextBox, ISupportInitialize
    {
        private Type _DataType = typeof(string);

        public event EventHandler ValueChanged;

        public Type DataType
        {
            get { return _DataType; }
            set { _DataType = value ?? typeof(string); }
        }

        /// <summary>The text as DataType; DBNull when empty and DataType is not string.</summary>
        [Bindable(true)]
        public object Value
        {
            get
            {
                if (Text.Length == 0)
                {
                    return _DataType == typeof(string) ? (object)string.Empty : DBNull.Value;
                }
                try
                {
                    return _DataType == typeof(string) ? Text : Convert.ChangeType(Text, _DataType, CultureInfo.CurrentCulture);
                }
                catch (Exception)
                {
                    return DBNull.Value;
                }
            }
            set
            {
                IFormattable number = value as IFormattable;
                Text = value == null || value is DBNull ? string.Empty
                    : number != null && !string.IsNullOrEmpty(CustomFormat) ? number.ToString(CustomFormat, CultureInfo.CurrentCulture)
                    : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>The format a number given as Value is shown with.</summary>
        public string CustomFormat { get; set; }

        public string EditMask { get; set; }
        public VerticalAlignEnum VerticalAlign { get; set; }
        public VisualStyle VisualStyle { get; set; }
        public VisualStyle VisualStyleBaseStyle { get; set; }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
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

    /// <summary>A WinForms Button whose text keeps the control text colour, not the fore colour of the panel it sits on.</summary>
    public class C1Button : Button
    {
        public C1Button()
        {
            ForeColor = System.Drawing.SystemColors.ControlText;
        }
    }
}
