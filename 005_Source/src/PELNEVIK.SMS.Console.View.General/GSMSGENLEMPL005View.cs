/*
 * Edits the login account tied to an employee taken from a GSMSGENLEMPL001View. Initialize either
 * wraps that view's existing account or builds a new CompanyUser from the employee, fills the
 * combo lists, then binds the fields through a BindingSource. Edits mark DataChanged in three
 * ways: bound property changes, combo selections and password typing. Each actual change of that
 * flag raises DataChangedEvent. Choosing a different status or locked value enables a link that
 * opens a floating reason panel, and SaveData commits edits, checks the passwords and calls the
 * presenter only while DataChanged is true.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLEMPL005View : UserControlBase, IGSMSGENLEMPL005View
    {
        #region Declartions

        /// <summary>
        /// Created in Initialize before WorkingAccount is assigned, because the WorkingAccount
        /// setter points this source's DataSource at the account; disposed and cleared in
        /// DisposeForm.
        /// </summary>
        private BindingSource _AccountBindingSource;
        private GSMSGENLEMPL005Presenter _Presenter;
        private CompanyUser _WorkingAccount;
        /// <summary>
        /// Backing field for DataChanged; write through the property so DataChangedEvent is raised.
        /// </summary>
        private bool _DataChanged;

        #endregion

        #region Constructors

        public GSMSGENLEMPL005View()
        {
            InitializeComponent();
        }

        #endregion

        #region Events

        public event DataChangedEventHandler DataChangedEvent;

        #endregion

        #region Event handlers

        /// <summary>
        /// Attached only to the account that is currently the binding source's DataSource, so any
        /// property change on it marks the view dirty.
        /// </summary>
        private void WorkingAccount_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        private void cboUsertype_SelChange(object sender, CancelEventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Compares the pending selection, cast to byte, with the account's stored Status; only a
        /// different value enables lnkStatus. DataChanged is set even when the selection returns to
        /// the stored value.
        /// </summary>
        private void cboStatus_SelChange(object sender, CancelEventArgs e)
        {
            if ((byte)cboStatus.WillChangeToValue != WorkingAccount.Status)
            {
                lnkStatus.Enabled = true;
            }

            DataChanged = true;
        }

        /// <summary>
        /// Same rule as cboStatus_SelChange, applied to IsLocked and lnkLocked.
        /// </summary>
        private void cboLocked_SelChange(object sender, CancelEventArgs e)
        {
            if ((byte)cboLocked.WillChangeToValue != WorkingAccount.IsLocked)
            {
                lnkLocked.Enabled = true;
            }

            DataChanged = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            pnChangedReason.Visible = false;
        }

        /// <summary>
        /// The panel starts hidden and only the two link handlers show it, and each of them sets
        /// Tag to a bool first. That is why the cast can decide the target: true writes the text to
        /// StatusChangeReason, and false writes it to LockedChangeReason.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            pnChangedReason.Visible = false;

            if ((bool)txtChangedReason.Tag == true)
            {
                StatusChangeReason = txtChangedReason.Text;
            }
            else
            {
                LockedChangeReason = txtChangedReason.Text;
            }
        }

        /// <summary>
        /// Guarded by Visible so a second click doesn't reload the text while a reason is being
        /// typed. The panel opens at the cursor, converted to this control's coordinates, and is
        /// preloaded with the current status reason; Tag = true routes OK back to
        /// StatusChangeReason.
        /// </summary>
        private void lnkStatus_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pnChangedReason.Visible)
            {
                pnChangedReason.Location = PointToClient(Cursor.Position);
                pnChangedReason.Visible = true;
                txtChangedReason.Value = StatusChangeReason;
                txtChangedReason.Focus();
                txtChangedReason.Tag = true;
            }
        }

        /// <summary>
        /// Mirrors lnkStatus_LinkClicked; Tag = false routes OK to LockedChangeReason.
        /// </summary>
        private void lnkLocked_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!pnChangedReason.Visible)
            {
                pnChangedReason.Location = PointToClient(Cursor.Position);
                pnChangedReason.Visible = true;
                txtChangedReason.Value = LockedChangeReason;
                txtChangedReason.Focus();
                txtChangedReason.Tag = false;
            }
        }

        /// <summary>
        /// Shared by both password boxes. When the account's ID is Guid.Empty, typing never sets
        /// DataChanged. Otherwise, a non-empty value in either box sets it, and clearing both boxes
        /// does not reset it.
        /// </summary>
        private void txtPassword_TextChanged(object sender, EventArgs e)
        {
            if (WorkingAccount.ID != Guid.Empty)
            {
                if (!string.IsNullOrEmpty(txtPassword.Text) || !string.IsNullOrEmpty(txtCfgPassword.Text))
                {
                    DataChanged = true;    
                }
            }
        }

        #endregion

        #region Mothods

        #region Help methods

        /// <summary>
        /// Field labels come from the Form resource category and button captions from the Button
        /// category.
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblUsercode.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_USERCODE");
            lblFullname.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_FULLNAME");
            lblTitle.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_TITLE");
            lblUsertype.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_USERTYPE");
            lblPassword.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_PASSWORD");
            lblCfgPassword.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_COMFIRMPASS");
            chkForceChangePass.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_FORCECHANGE");
            lnkStatus.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_STATUS");
            lnkLocked.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_USERACCOUNT_LOCKED");

            btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");
        }

        /// <summary>
        /// Releases the presenter, the binding source, the event subscribers and the account, then
        /// re-registers this control for finalization.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _AccountBindingSource.Dispose();
            _AccountBindingSource = null;
            DataChangedEvent = null;
            _WorkingAccount = null;
            GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// EndEditData and EndEdit run first so values still pending in the controls reach
        /// WorkingAccount before the checks. The password is not bound, so it is compared and
        /// copied here on every save. For example, two empty boxes match and set Password to an
        /// empty string.
        /// </summary>
        public override void SaveData()
        {
            EndEditData();
            _AccountBindingSource.EndEdit();

            if (txtPassword.Text != txtCfgPassword.Text)
            {
                var _Des = ResManager.GetString(ResCategory.Message, "COMMON_PASSWORD_NOTMATCH");

                // The ErrorDetail names txtCfgPassword as the control that caused the error, and
                // the same description is used for both the transaction and the detail.
                throw new PelnevikException(new TransactionError
                {
                    Description = _Des,
                    ErrorsList = new List<ErrorDetail>()
                    {
                        new ErrorDetail()
                        {
                            ControlCauseError = "txtCfgPassword",
                            Description = _Des
                        }
                    }
                });
            }

            WorkingAccount.Password = txtPassword.Text;

            // Only a dirty view reaches the presenter; resetting DataChanged afterwards raises
            // DataChangedEvent with false.
            if (DataChanged)
            {
                _Presenter.SaveData();
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));
                DataChanged = false;
            }
        }

        /// <summary>
        /// The sender must be a GSMSGENLEMPL001View, since the cast fails otherwise. The presenter
        /// is created before AutoLoad uses it, and the binding source is created before the
        /// WorkingAccount setter rebinds it.
        /// </summary>
        public override void Initialize(object sender)
        {
            FormatControls();
            AssignedFromResource();
            _AccountBindingSource = new BindingSource();
            _Presenter = new GSMSGENLEMPL005Presenter(this);

            var _GSMSGENLEMPL001View = (GSMSGENLEMPL001View)sender;

            // An employee whose ID is Guid.Empty is rejected before any list is loaded or any
            // binding is built.
            if (_GSMSGENLEMPL001View.WorkingEmployee.ID != Guid.Empty)
            {
                if (_GSMSGENLEMPL001View.UserAccount == null)
                {
                    // When the employee has no account yet, a new one is seeded from the
                    // employee's ID, name, job title and business unit. Its status, lock state and
                    // user type start at the None, None and Others codes.
                    WorkingAccount = new CompanyUser
                    {
                        AccountID = _GSMSGENLEMPL001View.WorkingEmployee.ID,
                        FullName = _GSMSGENLEMPL001View.WorkingEmployee.FullName,
                        Title = _GSMSGENLEMPL001View.WorkingEmployee.JobTitle,
                        Password = string.Empty,
                        Status = (byte)WorkingStatus.None.GetHashCode(),
                        IsLocked = (byte)LockedStatus.None.GetHashCode(),
                        UserType = (byte)CompanyUserType.Others.GetHashCode(),
                        ComID = _GSMSGENLEMPL001View.WorkingEmployee.BizUnit
                    };
                    // The designer makes the user code read-only; it becomes editable only when a
                    // new account is being created.
                    txtUserCode.ReadOnly = false;
                }
                else
                {
                    WorkingAccount = _GSMSGENLEMPL001View.UserAccount;
                }
            }
            else
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Message, "COMMON_USER_EMPLOYEE_NOT_EXISTED")
                });
            }

            // The combos are filled before their SelectedValue is bound, so the bound values have
            // items to match.
            AutoLoad();
            BuildAccountDataBinding();
        }

        protected override void FormatControls()
        {
            C1ComboExHelper.FormatAutoCompleteCombo(cboLocked);
            C1ComboExHelper.FormatAutoCompleteCombo(cboStatus);
            C1ComboExHelper.FormatAutoCompleteCombo(cboUsertype);
        }

        /// <summary>
        /// Shows the working indicator and, at the end, decrements
        /// WorkingProcessHelper.AmountItemInPool. For enums, GetHashCode returns the underlying
        /// integer value, so each Code is compared with the enum's numeric code.
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();

            var _Usertype = _Presenter.GetUsertypeList();
            var _User = UtilityHelper.GetCurrentUser();
            // When the current user's ComID equals HeadID, only SystemMaintainer and GroupAdmin
            // are offered; any other user gets every type except those two.
            if (_User.ComID == _User.HeadID)
                _Usertype = _Usertype.Where(p => p.Code == CompanyUserType.SystemMaintainer.GetHashCode() || p.Code == CompanyUserType.GroupAdmin.GetHashCode()).ToList();
            else
                _Usertype = _Usertype.Where(p => p.Code != CompanyUserType.SystemMaintainer.GetHashCode() && p.Code != CompanyUserType.GroupAdmin.GetHashCode()).ToList();

            C1ComboExHelper.BindingDataToCombo(cboUsertype, "Name", "Code", null, _Usertype);
            C1ComboExHelper.BindingDataToCombo(cboLocked, "Name", "Code", null, DataManager.GetSystemCodeList(PELNEVIK.SMS.Entity.Common.SystemCode.LockedStatus.GetHashCode()));
            C1ComboExHelper.BindingDataToCombo(cboStatus, "Name", "Code", null, DataManager.GetSystemCodeList(PELNEVIK.SMS.Entity.Common.SystemCode.WorkingStatus.GetHashCode()));

            WorkingProcessHelper.AmountItemInPool--;
        }

        #endregion

        #region BindingsHelper

        /// <summary>
        /// UserType, Status and IsLocked bind through SelectedValue as integers, and
        /// ForceChangePassword binds a checkbox as a byte. The password boxes are deliberately not
        /// bound.
        /// </summary>
        private void BuildAccountDataBinding()
        {
            BindingHelper.SetUpBinding(txtUserCode, _AccountBindingSource, "Text", "UserCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtFullname, _AccountBindingSource, "Text", "FullName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtTitle, _AccountBindingSource, "Text", "Title", BindingHelper.DataType.String);

            BindingHelper.SetUpBinding(cboUsertype, _AccountBindingSource, "SelectedValue", "UserType", BindingHelper.DataType.Integer);
            BindingHelper.SetUpBinding(chkForceChangePass, _AccountBindingSource, "Checked", "ForceChangePassword", BindingHelper.DataType.Byte);
            BindingHelper.SetUpBinding(cboStatus, _AccountBindingSource, "SelectedValue", "Status", BindingHelper.DataType.Integer);
            BindingHelper.SetUpBinding(cboLocked, _AccountBindingSource, "SelectedValue", "IsLocked", BindingHelper.DataType.Integer);
        }

        /// <summary>
        /// Removing the handler before adding it keeps exactly one subscription on the account. A
        /// null account leaves the DataSource unchanged.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingAccount != null)
            {
                WorkingAccount.PropertyChanged -= WorkingAccount_PropertyChanged;
                _AccountBindingSource.DataSource = WorkingAccount;
                WorkingAccount.PropertyChanged += WorkingAccount_PropertyChanged;
            }
        }

        /// <summary>
        /// Fills the two small labels under the grid from the account's creator, updater and their
        /// dates.
        /// </summary>
        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingAccount.UserCreate, 
                WorkingAccount.UserUpdate, WorkingAccount.DateCreate, WorkingAccount.DateUpdate);
        }

        #endregion

        #endregion

        #region Properties

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Bindable(false)]
        public CompanyUser WorkingAccount
        {
            get
            {
                return _WorkingAccount;
            }
            // Order matters here: detach the old account's handler, then reset DataChanged (which
            // raises the event with false if it was true), store the value, rebind it and refresh
            // the record labels.
            set
            {
                if (_WorkingAccount != null)
                {
                    WorkingAccount.PropertyChanged -= WorkingAccount_PropertyChanged;
                }

                DataChanged = false;
                _WorkingAccount = value;
                UpdateBindingDataSource();
                UpdateInformation();
            }
        }

        public bool DataChanged
        {
            get
            {
                return _DataChanged;
            }
            set
            {
                // The event fires only on a real transition, for example false to true. Setting
                // true again when it is already true raises nothing.
                if (_DataChanged != value)
                {
                    _DataChanged = value;

                    if (DataChangedEvent != null)
                    {
                        DataChangedEvent(this, value);
                    }
                }

            }
        }

        /// <summary>
        /// Filled only through the floating reason panel and not bound to the account.
        /// </summary>
        public string StatusChangeReason { get; set; }

        public string LockedChangeReason { get; set; }

        #endregion

        #region Delegates

        /// <summary>
        /// The bool argument carries the new value of DataChanged.
        /// </summary>
        public delegate void DataChangedEventHandler(Object sender, bool changed);

        #endregion
    }
}
