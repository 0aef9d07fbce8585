/*
 * Maps a notify type and a set of buttons onto a standard message box, shown through the
 * replaceable MessageBoxShow delegate. The short helpers all funnel into ShowNotify.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.Libs.Core.UI.NotifyBox
{
    /// <summary>
    /// Message boxes of the screens
    /// </summary>
    public static class NotifyBoxHelper
    {
        /// <summary>
        /// Shows the box; tests replace it to answer without a user
        /// </summary>
        public static Func<IWin32Window, string, string, MessageBoxButtons, MessageBoxIcon, DialogResult> MessageBoxShow = MessageBox.Show;

        public static void ShowNotify(IWin32Window owner, string message)
        {
            ShowNotify(owner, NotifyType.Info, NotifyButton.Ok, null, message, null);
        }

        public static void ShowWarning(IWin32Window owner, string message)
        {
            ShowNotify(owner, NotifyType.Warning, NotifyButton.Ok, null, message, null);
        }

        public static NotifyResult ShowConfirm(IWin32Window owner, string message)
        {
            return ShowNotify(owner, NotifyType.Question, NotifyButton.Yes | NotifyButton.No, null, message, null);
        }

        public static void ShowException(IWin32Window owner, string title, string message, Exception ex)
        {
            ShowNotify(owner, NotifyType.Exception, NotifyButton.Ok, title, message, ex == null ? null : ex.Message);
        }

        public static NotifyResult ShowNotify(IWin32Window owner, NotifyType type, NotifyButton buttons, string title, string message, string detail)
        {
            // Any button set that includes Yes gives Yes/No, and every other set, No alone
            // included, gives a single OK.
            MessageBoxButtons boxButtons = (buttons & NotifyButton.Yes) != 0 ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxIcon icon = type == NotifyType.Exception ? MessageBoxIcon.Error
                : type == NotifyType.Warning ? MessageBoxIcon.Warning
                : type == NotifyType.Question ? MessageBoxIcon.Question : MessageBoxIcon.Information;

            // A detail, when present, follows the message after a blank line. ShowException passes
            // no detail when ex is null.
            string text = string.IsNullOrEmpty(detail) ? message : message + Environment.NewLine + Environment.NewLine + detail;
            // An empty or null title falls back to Application.ProductName.
            DialogResult result = MessageBoxShow(owner, text, string.IsNullOrEmpty(title) ? Application.ProductName : title, boxButtons, icon);
            // Every result other than Yes or No maps to Ok.
            return result == DialogResult.Yes ? NotifyResult.Yes : result == DialogResult.No ? NotifyResult.No : NotifyResult.Ok;
        }
    }
}
