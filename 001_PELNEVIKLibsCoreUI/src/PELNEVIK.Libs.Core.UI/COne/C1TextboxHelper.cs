using System.Windows.Forms;
using C1.Win.C1Input;

namespace PELNEVIK.Libs.Core.UI.COne
{
    public static class C1TextboxHelper
    {
        /// <summary>
        /// Number box: Value read as T, only digits (and one decimal point unless T is int or byte), at most format.Length characters
        /// </summary>
        public static void FormatNumericTextbox<T>(this C1TextBox txt, string format)
        {
            txt.DataType = typeof(T);
            txt.CustomFormat = format;
            txt.MaxLength = format.Length;
            txt.TextAlign = HorizontalAlignment.Right;
            txt.KeyPress -= OnNumericKeyPress;
            txt.KeyPress += OnNumericKeyPress;
        }

        /// <summary>
        /// Code box: typed in upper case (the mask itself comes with the bound EditMask)
        /// </summary>
        public static void FormatMaskedTextbox(C1TextBox txt)
        {
            txt.CharacterCasing = CharacterCasing.Upper;
        }

        private static void OnNumericKeyPress(object sender, KeyPressEventArgs e)
        {
            C1TextBox txt = (C1TextBox)sender;
            bool decimalPoint = e.KeyChar == '.' && txt.DataType != typeof(int) && txt.DataType != typeof(byte) && !txt.Text.Contains(".");
            e.Handled = !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && !decimalPoint;
        }
    }
}
