/*
 * Builds a modal dialog with a caption, one text box and OK and Cancel buttons, and returns the
 * typed text through the static ShowInputBox.
 */
using System.Drawing;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI.Properties;

namespace PELNEVIK.Libs.Core.UI
{
    /// <summary>
    /// Asks the user for one line of text
    /// </summary>
    public class InputTextBox : Form
    {
        private TextBox _TxtValue;

        private InputTextBox(string title, string defaultValue, string label)
        {
            Label lblCaption = new Label { Text = label, Location = new Point(10, 12), AutoSize = true };
            // A null default shows an empty box.
            _TxtValue = new TextBox { Text = defaultValue ?? string.Empty, Location = new Point(10, 32), Width = 300 };
            Button btnOK = new Button { Text = Resources.BUTTON_OK, DialogResult = DialogResult.OK, Location = new Point(154, 64) };
            Button btnCancel = new Button { Text = Resources.BUTTON_CANCEL, DialogResult = DialogResult.Cancel, Location = new Point(235, 64) };
            Controls.AddRange(new Control[] { lblCaption, _TxtValue, btnOK, btnCancel });
            // Enter presses OK and Escape presses Cancel, and each button's DialogResult closes
            // the dialog with that result.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(320, 98);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = title;
        }

        /// <summary>
        /// Returns the text entered, or null when the user cancels
        /// </summary>
        public static string ShowInputBox(IWin32Window owner, string title, string defaultValue, string label)
        {
            using (InputTextBox inputBox = new InputTextBox(title, defaultValue, label))
            {
                // The text is read before the using block disposes the form. OK with an empty box
                // returns an empty string, so only cancelling or closing the window yields null.
                return inputBox.ShowDialog(owner) == DialogResult.OK ? inputBox._TxtValue.Text : null;
            }
        }
    }
}
