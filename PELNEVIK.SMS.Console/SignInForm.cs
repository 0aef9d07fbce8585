/*
 * Builds a modal sign-in dialog in code: a sign-in panel, a hidden password-change panel and a
 * button row, stacked in one flow panel. The form hands itself to SignInPresenter as its view and
 * exposes the typed values through read-only properties. The buttons route through OnSignIn and
 * OnChangePassword, which call the presenter inside Run so that its failures are shown rather than
 * thrown. Finish fills CompanyName and SystemManager.ProfileConfigs, then sets DialogResult to OK.
 * _MustChangePassword decides whether a password change ends the dialog or returns to sign-in.
 */
using System;
using System.ServiceModel;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Console.View.Common;

namespace PELNEVIK.SMS.Console
{
    /// <summary>
    /// Sign-in form: signs the user in, and changes the password when the user must or asks to.
    /// </summary>
    internal class SignInForm : FormBase, ISignInView
    {
        #region Private Members
        private readonly SignInPresenter _Presenter;
        /// <summary>
        /// Passed to MethodsHelper.ShowNotifyError for each presenter error; OnChangePassword
        /// clears it before each submit so marks from a failed try do not stay.
        /// </summary>
        private readonly ErrorProvider errProvider = new ErrorProvider();
        private readonly Panel pnlSignIn = new Panel { AutoSize = true };
        private readonly Panel pnlChangePassword = new Panel { AutoSize = true, Visible = false };
        private readonly FlowLayoutPanel pnlButtons = new FlowLayoutPanel { AutoSize = true, WrapContents = false, Anchor = AnchorStyles.Right };
        private readonly TextBox txtUserName, txtPassword, txtOldPassword, txtNewPassword1, txtNewPassword2;
        private readonly Button btnSignIn, btnChangePassword, btnCancel;
        /// <summary>
        /// Set only when the presenter reports a forced change after a successful sign-in, and
        /// never reset; while it is true, a successful change ends the dialog instead of returning
        /// to the sign-in panel.
        /// </summary>
        private bool _MustChangePassword;
        #endregion

        #region Constructor
        public SignInForm()
        {
            txtUserName = AddField(pnlSignIn, "txtUserName", "GSMS_SIGNIN_USERNAME", false);
            txtPassword = AddField(pnlSignIn, "txtPassword", "GSMS_SIGNIN_PASSWORD", true);
            txtOldPassword = AddField(pnlChangePassword, "txtOldPassword", "GSMS_SIGNIN_OLDPASSWORD", true);
            txtNewPassword1 = AddField(pnlChangePassword, "txtNewPassword1", "GSMS_SIGNIN_NEWPASSWORD", true);
            txtNewPassword2 = AddField(pnlChangePassword, "txtNewPassword2", "GSMS_SIGNIN_CONFIRMPASSWORD", true);
            // Buttons land in pnlButtons in creation order, so the row reads sign in, change
            // password, cancel; Close on the shown modal dialog makes ShowDialog return Cancel,
            // and Program then exits.
            btnSignIn = AddButton("btnSignIn", (s, e) => OnSignIn());
            btnChangePassword = AddButton("btnChangePassword", (s, e) => OnChangePassword());
            btnCancel = AddButton("btnCancel", (s, e) => Close());
            var pnlMain = new FlowLayoutPanel { AutoSize = true, FlowDirection = FlowDirection.TopDown, Location = new System.Drawing.Point(8, 8) };
            pnlMain.Controls.AddRange(new Control[] { pnlSignIn, pnlChangePassword, pnlButtons });
            Controls.Add(pnlMain);
            // Enter presses the sign-in button and Escape the cancel button; ShowChangePassword
            // and OnChangePassword move AcceptButton while the change panel is open.
            AcceptButton = btnSignIn;
            CancelButton = btnCancel;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            Padding = new Padding(0, 0, 8, 8);
            _Presenter = new SignInPresenter(this);
            // Runs after the buttons exist because it writes their Text; called earlier it would
            // hit null fields.
            AssignFromResource();
        }
        #endregion

        #region Properties
        /// <summary>
        /// Null until Finish sets it, so it only has a value when ShowDialog returned OK.
        /// </summary>
        public string CompanyName { get; private set; }
        /// <summary>
        /// Only the user name is trimmed: "  admin " gives "admin", while the password getters
        /// return the text exactly, spaces included.
        /// </summary>
        public string UserName { get { return txtUserName.Text.Trim(); } }
        public string Passwords { get { return txtPassword.Text; } }
        public string OldPassword { get { return txtOldPassword.Text; } }
        public string NewPassword1 { get { return txtNewPassword1.Text; } }
        public string NewPassword2 { get { return txtNewPassword2.Text; } }
        #endregion

        #region Overrides
        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_TITLE");
            btnSignIn.Text = ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_SIGNIN");
            btnChangePassword.Text = ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_CHANGEPASSWORD");
            btnCancel.Text = ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_CANCEL");
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        #region Private Methods
        private TextBox AddField(Panel panel, string name, string key, bool isPassword)
        {
            // Each field adds a label and a text box, so half the control count is the row index;
            // for the third change-panel field four controls already exist, giving 4 / 2 * 28 = 56
            // pixels.
            int top = panel.Controls.Count / 2 * 28;
            var textBox = new TextBox { Name = name, Left = 150, Top = top, Width = 220, UseSystemPasswordChar = isPassword };
            // The label sits 3 pixels lower than its text box so that the two texts line up.
            panel.Controls.Add(new Label { Text = ResManager.GetString(ResCategory.SIGNIN, key), Top = top + 3, Width = 145 });
            panel.Controls.Add(textBox);
            return textBox;
        }

        private Button AddButton(string name, EventHandler click)
        {
            var button = new Button { Name = name, AutoSize = true };
            button.Click += click;
            pnlButtons.Controls.Add(button);
            return button;
        }

        private void OnSignIn()
        {
            // Run returns false after showing any handled failure, which leaves the form open for
            // another try.
            if (Run(_Presenter.SignIn))
            {
                if (_Presenter.IsForceChangePassword)
                {
                    _MustChangePassword = true;
                    // The sign-in already succeeded, so the change panel opens with sign-in
                    // disabled, and the warning explains why.
                    ShowChangePassword();
                    NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_MUST_CHANGE_PASSWORD"));
                }
                else
                {
                    Finish();
                }
            }
        }

        private void OnChangePassword()
        {
            // The first click only reveals the change panel; a later click with the panel visible
            // submits the change.
            if (!pnlChangePassword.Visible)
            {
                ShowChangePassword();
                return;
            }
            errProvider.Clear();
            if (Run(_Presenter.ChangePassword))
            {
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_PASSWORD_CHANGED"));
                // A forced change completes the sign-in, so the dialog ends here.
                if (_MustChangePassword)
                {
                    Finish();
                    return;
                }
                // A voluntary change returns to the sign-in panel with every password box empty,
                // so the next sign-in needs the password typed again.
                foreach (TextBox textBox in new[] { txtPassword, txtOldPassword, txtNewPassword1, txtNewPassword2 })
                {
                    textBox.Clear();
                }
                pnlChangePassword.Visible = false;
                btnSignIn.Enabled = true;
                AcceptButton = btnSignIn;
            }
        }

        private void ShowChangePassword()
        {
            pnlChangePassword.Visible = true;
            // Sign-in stays disabled while the change panel shows, and Enter now submits the
            // change.
            btnSignIn.Enabled = false;
            AcceptButton = btnChangePassword;
            txtOldPassword.Focus();
        }

        private void Finish()
        {
            // CompanyName and the profile configs are filled before DialogResult is set, because
            // setting it closes the modal dialog and Program reads CompanyName as soon as
            // ShowDialog returns.
            CompanyName = _Presenter.GetCompanyName();
            SystemManager.ProfileConfigs = _Presenter.GetProfileConfigList();
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Runs a call of the presenter; shows its errors and the server's refusal.
        /// </summary>
        private bool Run(Action action)
        {
            // Only PelnevikException, CommunicationException and TimeoutException are caught; any
            // other exception leaves the click handler and reaches the Application.ThreadException
            // handler in Program.
            try
            {
                action();
                return true;
            }
            catch (PelnevikException ex)
            {
                // The exception's TransactionError goes to ShowNotifyError, which hands it to
                // MethodsHelper together with errProvider.
                ShowNotifyError(ex.TransactionError);
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                // Connection failures and timeouts carry no TransactionError, so only their
                // message is shown, as a warning.
                NotifyBoxHelper.ShowWarning(this, ex.Message);
            }
            return false;
        }
        #endregion
    }
}
