/*
 * Hosts an account editor control for the employee held by the GSMSGENLEMPL001View passed in, and
 * closes with OK only once that control has saved. The control is initialized on Load and reports
 * edits through DataChangedEvent, which toggles the Save button. WorkingAccount is read by the
 * caller afterwards and gives either the saved account or the employee's existing one.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Dialog hosting GSMSGENLEMPL005View to create or update the sign-in account of the working employee of GSMSGENLEMPL001View.
    /// </summary>
    internal partial class GSMSGENLEMPL004View : FormBase, IGSMSGENLEMPL004View
    {
        #region Field Declaration

        /// <summary>
        /// Set only by the one-argument constructor; WorkingAccount and the Load handler
        /// dereference it, so those members need that constructor.
        /// </summary>
        private GSMSGENLEMPL001View _EmployeeView;

        #endregion

        #region Constructor

        public GSMSGENLEMPL004View()
        {
            InitializeComponent();
        }

        public GSMSGENLEMPL004View(GSMSGENLEMPL001View employeeView)
            : this()
        {
            _EmployeeView = employeeView;

            // Resource text and the DataChangedEvent hookup happen here, not in the parameterless
            // constructor, which only builds the designer controls.
            AssignFromResource();
            ucAccount.DataChangedEvent += ucAccount_DataChangedEvent;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The saved account when the dialog closed with Save, otherwise the account the employee had.
        /// </summary>
        public CompanyUser WorkingAccount
        {
            // Result depends on how the dialog ended: after a successful Save the control's
            // account, otherwise the employee view's UserAccount, so cancelling discards any
            // edits.
            get { return DialogResult == DialogResult.OK ? ucAccount.WorkingAccount : _EmployeeView.UserAccount; }
            set { ucAccount.WorkingAccount = value; }
        }

        #endregion

        #region Protected Methods

        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT");
            btnSave.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_SAVE");
            btnClose.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CLOSE");
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Records this form as the active one in the shared EnviromentVariables every time it
            // gains focus.
            EnviromentVariables.ActiveFormName = this.Name;
        }

        #endregion

        #region Event Handle

        private void GSMSGENLEMPL004View_Load(object sender, EventArgs e)
        {
            try
            {
                ucAccount.Initialize(_EmployeeView);
            }
            catch (PelnevikException ex)
            {
                NotifyBoxHelper.ShowWarning(this, ex.TransactionError.Description);
                // Close is queued with BeginInvoke rather than called directly, so the form closes
                // after the Load handler has returned.
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private void ucAccount_DataChangedEvent(object sender, bool changed)
        {
            // Save is enabled only while the control reports unsaved changes.
            btnSave.Enabled = changed;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                ucAccount.SaveData();
                // Setting DialogResult to OK closes the modal dialog, and it is reached only if
                // SaveData did not throw; on failure the error is shown in the control and the
                // dialog stays open.
                DialogResult = DialogResult.OK;
            }
            catch (PelnevikException ex)
            {
                ucAccount.ShowNotifyError(ex.TransactionError);
            }
        }

        #endregion
    }
}
