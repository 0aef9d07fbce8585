/*
 * A user control for viewing and editing one employee record (SEmployee), built on a single
 * BindingSource that every input control is bound to. The constructor sets label texts from
 * resources, formats the combos and date inputs, starts a blank employee, binds the controls and
 * then fills the lookup combos. Assigning WorkingEmployee re-points the binding source at the new
 * object and re-attaches a PropertyChanged handler, so any bound edit sets DataChanged, which
 * SaveData checks before calling the presenter. Save, load and delete go through the presenter
 * between WorkingProcessHelper.Show and a decrement of AmountItemInPool. The account panel shows
 * either a link to create an account or the details of UserAccount, depending on whether it is
 * null.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using C1.Win.C1Input;

using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;

using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Console.Presenter.General;

using Country = PELNEVIK.SMS.Entity.GSMS.Country;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;

#endregion

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLEMPL001View : UserControlBase, ISSNMGENLEMPL002View
    {
        /// <summary>
        /// Holds the one employee object that all controls read and write. UpdateBindingDataSource
        /// swaps its DataSource on every WorkingEmployee assignment, so the bindings made once in
        /// BuildEmployeeDataBinding keep working across records.
        /// </summary>
        private BindingSource _EmployeeBindingSource;
        private GSMSGENLEMPL001Presenter _Presenter;

        /// <summary>
        /// The order of these calls matters. CreateNew assigns WorkingEmployee, whose setter uses
        /// _EmployeeBindingSource, so the binding source must exist first. BuildEmployeeDataBinding
        /// then binds to a source that already has an employee. AutoLoad comes last to fill the
        /// combos.
        /// </summary>
        public GSMSGENLEMPL001View()
        {
            InitializeComponent();

            // SaveData, LoadData and DeleteData hand their work to this presenter, which is given
            // this view.
            _Presenter = new GSMSGENLEMPL001Presenter(this);
            _EmployeeBindingSource = new BindingSource();

            AssignedFromResource();
            FormatControls();
            CreateNew();
            BuildEmployeeDataBinding();

            AutoLoad();
        }

        #region Events

        /// <summary>
        /// Opens the account dialog modally. Whatever WorkingAccount holds when the dialog closes
        /// replaces UserAccount, whatever the dialog result. The panel is then redrawn with its
        /// current visibility so the account fields refresh.
        /// </summary>
        private void lnkUserAccount_LinkClicked(object sender, EventArgs e)
        {
            var accountView = new GSMSGENLEMPL004View(this);
            accountView.ShowDialog(this);

            UserAccount = accountView.WorkingAccount;
            ShowUserAccountPanel(pnAccount.Visible);
        }

        private void lnkAddress_LinkClicked(object sender, EventArgs e)
        {
            var addressView = new GSMSGENLEMPL003View(this);
            // The address box is rebuilt from WorkingEmployee only when the dialog returns OK. A
            // cancelled dialog leaves the shown text as it was.
            if (addressView.ShowDialog(this) == DialogResult.OK)
            {
                CombineAddress();
            }
        }

        private void picPhoto_DoubleClick(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Image files|*.jpg;*.gif;*.png;*.bmp" })
            {
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The chosen file is scaled by ResizeByWidth to fit the 120-pixel-wide photo
                    // box before it is shown.
                    picPhoto.Image = ResizeByWidth(Image.FromFile(dialog.FileName));

                    using (var stream = new MemoryStream())
                    {
                        // The resized picture is re-encoded as JPEG whatever the source format,
                        // and those bytes become WorkingEmployee.Images.
                        picPhoto.Image.Save(stream, ImageFormat.Jpeg);
                        WorkingEmployee.Images = stream.ToArray();
                    }
                }
            }
        }

        private void WorkingEmployee_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Raised for any property of the bound employee, including changes pushed in from the
            // controls, so this is how edits mark the form dirty.
            DataChanged = true;

            // When the employee has no image bytes, the placeholder picture is put back in the
            // photo box.
            if (WorkingEmployee.Images == null)
            {
                picPhoto.Image = PELNEVIK.SMS.Console.View.General.Properties.Resources.NoPhotoImage;
            }
        }

        private void cbWorkingstatus_SelChange(object sender, CancelEventArgs e)
        {
            // Re-checks the resignation date on each selection change. EnableResignationDate reads
            // the value the combo is changing to.
            EnableResignationDate();
        }

        private void lnkChangePhoto_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The link reuses the double-click handler, so both open the same file dialog.
            picPhoto_DoubleClick(sender, EventArgs.Empty);
        }

        #endregion Events

        protected override void AssignedFromResource()
        {
            #region Employee Information

            lblEmployeeCode.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLOYEECODE");
            lblFullName.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLOYEENAME");
            lblJobTitle.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_JOBTITLE");
            lblEmail.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLEMAIL");
            lblDepartment.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_DEPT");
            lblBizUnit.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLBIZUNIT");

            pnPersonal.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_PERSIONAL");
            lblBrithday.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLBIRTHDAY");
            lbIDcardDate.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_CARDDATE");
            lnkAddress.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_ADDRESS");
            lblNationality.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLNATIONALITY");
            lblGender.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLGENDER");
            lblMarialstatus.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLMARITALSTATUS");
            lblMobile.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLMOBILE");
            lblWorkingstatus.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLWORKINGSTATUS");

            pnContactInfo.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_CONTACTINFO");
            lblHometel.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_HOMETEL");
            lblOfficetel.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_OFFICETEL");
            lblIMaddress.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_IMADDRESS");

            pnWorking.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_WORKING");
            lblStartworkingdate.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_STARTDATEK");
            lblResignationdate.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_RESIGNDATE");

            pnNotes.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_NOTES");

            pnAccount.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT");
            lblUsercode.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_USERCODE");
            lblUsertype.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_USERTYPE");
            lblStatus.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_STATUS");
            lblLocked.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_LOCKED");
            // Both last-access labels start blank. LoadLastedAccessInfo later fills only
            // lblLastaccessInfo.
            lblLastaccess.Text = lblLastaccessInfo.Text = string.Empty;

            lnkChangePhoto.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPL_CHANGEPHOTO");

            #endregion Employee Information
        }

        /// <summary>
        /// Releases the presenter and the binding source. After this, any method that uses
        /// _Presenter or _EmployeeBindingSource would hit null.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _EmployeeBindingSource.Dispose();
            _EmployeeBindingSource = null;
            // This sets the backing field directly, so the WorkingEmployee setter (rebinding and
            // audit labels) does not run.
            _WorkingEmployee = null;
            UserAccount = null;
            LastedAccess = null;
        }

        protected override void FormatControls()
        {
            C1ComboExHelper.FormatAutoCompleteCombo(cbNationality);
            C1ComboExHelper.FormatAutoCompleteCombo(cbGender);
            C1ComboExHelper.FormatAutoCompleteCombo(cbMarialstatus);
            C1ComboExHelper.FormatAutoCompleteCombo(cbWorkingstatus);
            C1ComboExHelper.FormatAutoCompleteCombo(cbBizUnit);

            dateBirthday.FormatType = FormatTypeEnum.CustomFormat;
            // The profile's input date format is used both for display and as NullText, so an
            // empty date shows the expected pattern.
            dateBirthday.CustomFormat = SystemManager.ProfileConfig_InputDateFormat;
            dateBirthday.NullText = SystemManager.ProfileConfig_InputDateFormat;

            dateResignationdate.FormatType = FormatTypeEnum.CustomFormat;
            dateResignationdate.CustomFormat = SystemManager.ProfileConfig_InputDateFormat;
            dateResignationdate.NullText = SystemManager.ProfileConfig_InputDateFormat;

            dateStartworkingdate.FormatType = FormatTypeEnum.CustomFormat;
            dateStartworkingdate.CustomFormat = SystemManager.ProfileConfig_InputDateFormat;
            dateStartworkingdate.NullText = SystemManager.ProfileConfig_InputDateFormat;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.SearchOneColumns, "GSMSGENLEMPL001View");
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.SearchStyle);
        }

        public override void SaveData()
        {
            // Pending control edits are pushed into WorkingEmployee first. Those pushes raise
            // PropertyChanged, which can set DataChanged, so the check below sees them.
            EndEditData();
            _EmployeeBindingSource.EndEdit();

            if (DataChanged)
            {
                errProvider.Clear();

                WorkingProcessHelper.Show();
                _Presenter.SaveData();

                // Each WorkingProcessHelper.Show in this class is paired with a decrement of
                // AmountItemInPool once the work is done.
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));
                DataChanged = false;

                // After a save the account panel is shown, which also switches a newly created
                // record into the state with an account panel.
                ShowUserAccountPanel(true);
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        public override void AutoLoad()
        {
            // Fills all eight lookup combos. CombineAddress and the bound SelectedValue properties
            // depend on these lists being present.
            WorkingProcessHelper.Show();

            LoadDataToComboGender();
            LoadDataToComboMarital();
            LoadDataToComboNationality();
            LoadDataToComboWorkingStatus();
            LoadDataToComboBizUnit();
            LoadDataToComboUsertype();
            LoadDataToComboStatus();
            LoadDataToComboLocked();

            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void RefreshData()
        {
            // Refresh only reloads the lookup lists. The current employee is not fetched again.
            AutoLoad();
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLEMPL002View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();

            // The presenter loads the record for this id. The lines below read WorkingEmployee as
            // it stands after this call.
            _Presenter.LoadData(id);

            // The business unit combo is set from the loaded record directly, in addition to its
            // binding.
            cbBizUnit.SelectedValue = WorkingEmployee.BizUnit;

            // The address box is not bound, so it is composed from the loaded fields here.
            CombineAddress();

            IsCreateNew = false;

            errProvider.Clear();
            // Reset after the combo and address updates above, since bound updates may have raised
            // PropertyChanged and set the flag.
            DataChanged = false;
            EnableResignationDate();

            ShowUserAccountPanel(true);

            if (WorkingEmployee.Images == null)
            {
                picPhoto.Image = PELNEVIK.SMS.Console.View.General.Properties.Resources.NoPhotoImage;
            }

            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_CURRENT_ASK")) ==
                NotifyResult.Accept)
            {
                WorkingProcessHelper.Show();

                _Presenter.DeleteEmployee();

                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));

                // After a confirmed delete, the form starts a fresh blank employee.
                CreateNew();
            }
        }

        public override void CopyData()
        {
            errProvider.Clear();

            /// Reset ID = Guid.Empty to create new
            WorkingEmployee.ID = Guid.Empty;
            // Clearing the code together with the ID makes the copy save as a separate record. The
            // user must enter a new code, which is why focus moves to txtEmployeeCode.
            WorkingEmployee.EmployeeCode = string.Empty;

            lblUserUpdate.Visible = false;
            IsCreateNew = true;
            lblUserCreate.Visible = false;

            // Marked changed so SaveData will go ahead even if the user edits nothing else.
            DataChanged = true;
            // Pushes the cleared code and ID back to the controls. Passing false means only values
            // changed, not the property layout.
            _EmployeeBindingSource.ResetBindings(false);

            UserAccount = null;
            LastedAccess = null;

            ShowUserAccountPanel(false);

            txtEmployeeCode.Focus();
            // Only the shown picture is reset here. WorkingEmployee.Images keeps the bytes copied
            // from the source record.
            picPhoto.Image = PELNEVIK.SMS.Console.View.General.Properties.Resources.NoPhotoImage;
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLOYEE");
        }

        public override void CreateNew()
        {
            // The enum's GetHashCode yields its underlying integer, which is stored as a byte.
            // Gender and working status therefore start at NotSet rather than 0-by-default.
            WorkingEmployee = new SEmployee
                                  {
                                      Sex = (byte)EmployeeGender.NotSet.GetHashCode(),
                                      WorkingStatus = (byte)EmployeeStatus.NotSet.GetHashCode()
                                  };

            IsCreateNew = true;
            // Cleared by hand because txtAddress is not bound and would otherwise keep the
            // previous record's text.
            txtAddress.Value = string.Empty;
            errProvider.Clear();

            UserAccount = null;
            LastedAccess = null;

            EnableResignationDate();
            // Set after the assignment above, whose setter resets DataChanged to false. This lets
            // a brand-new record be saved without edits.
            DataChanged = true;

            ShowUserAccountPanel(false);

            txtEmployeeCode.Focus();
            picPhoto.Image = PELNEVIK.SMS.Console.View.General.Properties.Resources.NoPhotoImage;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        private void EnableDeleteButton()
        {
        }

        #region Load combobox data

        private void LoadDataToComboNationality()
        {
            // Maps combo column names to localized column headers. The same pattern is used by the
            // other loaders.
            var colBind = new Dictionary<string, string>
                              {
                                  { "CountryCode", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_COUNTRYCODE") },
                                  { "CountryName", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_COUNTRYNAME") }
                              };

            // Shows CountryName and uses RefID as the value. CombineAddress reads this DataSource
            // back as List<Country>, so it depends on the list bound here.
            cbNationality.BindingDataToCombo("CountryName", "RefID", colBind,
                                             DataManager.CountryGetListForCombo());
        }

        private void LoadDataToComboWorkingStatus()
        {
            var colBind = new Dictionary<string, string>
                              {
                                  { "Name", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLWORKINGSTATUS") }
                              };

            cbWorkingstatus.BindingDataToCombo("Name", "Code", colBind,
                                               DataManager.GetSystemCodeList(((int)SystemCode.WorkingStatus)));
        }

        private void LoadDataToComboMarital()
        {
            var colBind = new Dictionary<string, string>
                              {
                                  { "Name", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLMARITALSTATUS") }
                              };

            cbMarialstatus.BindingDataToCombo("Name", "Code", colBind,
                                              DataManager.GetSystemCodeList(((int)SystemCode.MarialStatus)));
        }

        private void LoadDataToComboGender()
        {
            var colBind = new Dictionary<string, string>
                              {
                                  { "Name", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_EMPLGENDER") }
                              };

            cbGender.BindingDataToCombo("Name", "Code", colBind, DataManager.GetSystemCodeList(((int)SystemCode.Gender)));
        }

        private void LoadDataToComboBizUnit()
        {
            // No header map is passed, so business units show CompanyName with ID as the value.
            cbBizUnit.BindingDataToCombo("CompanyName", "ID", null, DataManager.GetBizUnitList());
        }

        private void LoadDataToComboUsertype()
        {
            var colBind = new Dictionary<string, string>
                              {
                                  { "Name", ResManager.GetString(ResCategory.General, "GSMS_GENERAL_USERACCOUNT_USERTYPE") }
                              };

            cboUsertype.BindingDataToCombo("Name", "Code", colBind, DataManager.GetSystemCodeList(((int)SystemCode.UserType)));
        }

        private void LoadDataToComboLocked()
        {
            cboLocked.BindingDataToCombo("Name", "Code", null, DataManager.GetSystemCodeList(((int)SystemCode.Lock)));
        }

        private void LoadDataToComboStatus()
        {
            cboStatus.BindingDataToCombo("Name", "Code", null, DataManager.GetSystemCodeList(((int)SystemCode.UserStatus)));
        }

        #endregion Load combobox data

        #region Business

        private void EnableResignationDate()
        {
            // Enabled only when the pending working-status value equals EmployeeStatus.Left. A
            // boxed int or byte returns its own value from GetHashCode, so for example a value
            // equal to (int)EmployeeStatus.Left enables the date. Null disables it.
            dateResignationdate.Enabled = cbWorkingstatus.WillChangeToValue != null &&
                                          cbWorkingstatus.WillChangeToValue.GetHashCode() ==
                                          ((int)EmployeeStatus.Left);
        }

        private void ShowUserAccountPanel(bool visible)
        {
            // When visible is false, only the panel visibility and the last-access text change.
            // The field values below are not touched.
            pnAccount.Visible = visible;

            LoadLastedAccessInfo();

            if (visible)
            {
                if (UserAccount == null)
                {
                    // Controls[0] is the inner table layout, the panel's only child, so this loop
                    // covers every account field and label.
                    foreach (Control ctrl in pnAccount.Controls[0].Controls)
                    {
                        ctrl.Visible = false;
                    }

                    // With no account, only the link remains visible, retitled as the prompt to
                    // create a new account.
                    lnkUserAccount.Visible = true;
                    lnkUserAccount.Text = ResManager.GetString(ResCategory.General,
                                                               "GSMS_GENERAL_USERACCOUNT_NEW");
                }
                else
                {
                    foreach (Control ctrl in pnAccount.Controls[0].Controls)
                    {
                        ctrl.Visible = true;
                    }

                    lnkUserAccount.Text = ResManager.GetString(ResCategory.General,
                                                               "GSMS_GENERAL_USERACCOUNT");

                    txtUserCode.Value = UserAccount.UserCode;
                    // Each account combo is a read-only drop-down list, so these values are
                    // display only.
                    cboLocked.SelectedValue = UserAccount.IsLocked;
                    cboStatus.SelectedValue = UserAccount.Status;
                    cboUsertype.SelectedValue = UserAccount.UserType;
                }
            }
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingEmployee != null)
            {
                // The handler is removed while the source switches, so changes raised during
                // rebinding do not set DataChanged, and then added once. When WorkingEmployee is
                // null, the source keeps its previous object.
                WorkingEmployee.PropertyChanged -= WorkingEmployee_PropertyChanged;

                _EmployeeBindingSource.DataSource = WorkingEmployee;

                WorkingEmployee.PropertyChanged += WorkingEmployee_PropertyChanged;
            }
        }

        private void UpdateInformation()
        {
            // Fills the created-by and updated-by labels from the entity's audit fields. It runs
            // on every WorkingEmployee assignment.
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingEmployee.UserCreate,
                                                  WorkingEmployee.UserUpdate, WorkingEmployee.DateCreate,
                                                  WorkingEmployee.DateUpdate);
        }

        private void CombineAddress()
        {
            var address = new StringBuilder();

            // Each non-empty part is trimmed and followed by a separator, and empty parts are
            // skipped entirely. For example, Street "A ", City "B", an empty State, ZipCode "Z"
            // and a found country "C" give "A, B, Z,C".
            address.Append(!string.IsNullOrEmpty(WorkingEmployee.Street) ? WorkingEmployee.Street.Trim() + ", " : "");
            address.Append(!string.IsNullOrEmpty(WorkingEmployee.City) ? WorkingEmployee.City.Trim() + ", " : "");
            address.Append(!string.IsNullOrEmpty(WorkingEmployee.State) ? WorkingEmployee.State.Trim() + ", " : "");
            address.Append(!string.IsNullOrEmpty(WorkingEmployee.ZipCode) ? WorkingEmployee.ZipCode.Trim() + "," : "");

            // The country name comes from the nationality combo's loaded list, matched on
            // CountryID. If nothing matches, nothing is appended and the text ends with the last
            // separator.
            var countryName = (cbNationality.DataSource as List<Country>)
                .Where(c => c.RefID == WorkingEmployee.CountryID)
                .Select(c => c.CountryName)
                .FirstOrDefault();

            address.Append(!string.IsNullOrEmpty(countryName) ? countryName : "");

            txtAddress.Value = address.ToString();
        }

        private void LoadLastedAccessInfo()
        {
            // Shows the last access time using the default DateTime format, or empty when there is
            // no history entry.
            lblLastaccessInfo.Text = LastedAccess != null ? LastedAccess.HistoryDate.ToString() : string.Empty;
        }

        private Image ResizeByWidth(Image img)
        {
            int width = img.Width;
            int height = img.Height;
            int newWidth = width;
            int newHeight = height;

            // The result fits the 120-pixel-wide box using integer division. An 800x600 image is
            // over 160 high and wider than tall, so it becomes 120x90. A 300x600 image becomes
            // 80x160. A 200x100 image is short but wider than 120, so it becomes 120x60.
            if (img.Height > 160)
            {
                if (img.Width > img.Height)
                {
                    newWidth = 120;
                    newHeight = height * newWidth / width;
                }
                else
                {
                    newHeight = 160;
                    newWidth = width * newHeight / height;
                }
            }
            else if (img.Width > 120)
            {
                newWidth = 120;
                newHeight = height * newWidth / width;
            }

            // A new bitmap is returned even when no scaling was needed, so the size is copied
            // unchanged.
            var bitmap = new Bitmap(newWidth, newHeight);
            using (var graphics = Graphics.FromImage(bitmap))
            {
                graphics.InterpolationMode = InterpolationMode.High;
                graphics.DrawImage(img, 0, 0, newWidth, newHeight);
            }

            return bitmap;
        }

        #endregion Business

        #region DataBinding

        /// <summary>
        /// The third argument of each binding is an SEmployee property name given as a string, so
        /// renaming an entity property needs the matching change here.
        /// </summary>
        private void BuildEmployeeDataBinding()
        {
            // GeneralInfoPanel
            txtEmployeeCode.SetUpBinding(_EmployeeBindingSource, "Text", "EmployeeCode", BindingHelper.DataType.String);

            txtEmployeeName.SetUpBinding(_EmployeeBindingSource, "Text", "FullName", BindingHelper.DataType.String);

            txtJobTitle.SetUpBinding(_EmployeeBindingSource, "Text", "JobTitle", BindingHelper.DataType.String);

            txtDepartment.SetUpBinding(_EmployeeBindingSource, "Text", "Dept", BindingHelper.DataType.String);

            cbBizUnit.SetUpBinding(_EmployeeBindingSource, "SelectedValue", "BizUnit", BindingHelper.DataType.NotNullable);


            //Personal Info
            dateBirthday.SetUpBinding(_EmployeeBindingSource, "Value", "Dateofbirth", BindingHelper.DataType.NotNullable);

            txtIDcardDate.SetUpBinding(_EmployeeBindingSource, "Text", "IDCard", BindingHelper.DataType.String);
            
            cbNationality.SetUpBinding(_EmployeeBindingSource, "SelectedValue", "Nationality",
                                       BindingHelper.DataType.NotNullable);

            cbGender.SetUpBinding(_EmployeeBindingSource, "SelectedValue", "Sex", BindingHelper.DataType.NotNull);

            cbMarialstatus.SetUpBinding(_EmployeeBindingSource, "SelectedValue", "Maritalstatus",
                                        BindingHelper.DataType.NotNull);

            //Contact Info
            txtHometel.SetUpBinding(_EmployeeBindingSource, "Text", "Hometel", BindingHelper.DataType.String);

            txtOfficetel.SetUpBinding(_EmployeeBindingSource, "Text", "Officetel", BindingHelper.DataType.String);

            txtMobile.SetUpBinding(_EmployeeBindingSource, "Text", "Mobile", BindingHelper.DataType.String);

            txtEmail.SetUpBinding(_EmployeeBindingSource, "Text", "Email", BindingHelper.DataType.String);

            txtIMaddress.SetUpBinding(_EmployeeBindingSource, "Text", "IMAddress", BindingHelper.DataType.String);

            //WorkingInfo
            cbWorkingstatus.SetUpBinding(_EmployeeBindingSource, "SelectedValue", "WorkingStatus",
                                        BindingHelper.DataType.NotNull);
            
            dateStartworkingdate.SetUpBinding(_EmployeeBindingSource, "Value", "StartWorkingDate", BindingHelper.DataType.NotNullable);

            dateResignationdate.SetUpBinding(_EmployeeBindingSource, "Value", "ResignationDate", BindingHelper.DataType.NotNullable);

            txtEmployeeNote.SetUpBinding(_EmployeeBindingSource, "Text", "Note", BindingHelper.DataType.String);

            //Image
            picPhoto.SetUpBinding(_EmployeeBindingSource, "Image", "Images", BindingHelper.DataType.NotNullable);
        }

        #endregion DataBinding

        #region Common method

        public string strBizUnit
        {
            // Reads and writes the business unit combo's displayed text, not its bound value.
            get { return cbBizUnit.Text; }
            set { cbBizUnit.Text = value; }
        }

        private SEmployee _WorkingEmployee;
        public SEmployee WorkingEmployee
        {
            get { return this._WorkingEmployee; }
            set
            {
                if (_WorkingEmployee != null)
                {
                    _WorkingEmployee.PropertyChanged -= WorkingEmployee_PropertyChanged;
                }

                // Every assignment starts clean. A caller that wants the new object to count as
                // changed, as CreateNew and CopyData do, must set DataChanged afterwards.
                DataChanged = false;

                _WorkingEmployee = value;
                UpdateBindingDataSource();
                UpdateInformation();
            }
        }

        /// <summary>
        /// A null value means the employee has no account. ShowUserAccountPanel then offers only
        /// the create link.
        /// </summary>
        public CompanyUser UserAccount { get; set; }

        public HistoryUser LastedAccess { get; set; }

        public bool IsCreateNew { get; set; }

        /// <summary>
        /// Set by the PropertyChanged handler and by CreateNew and CopyData. SaveData proceeds only
        /// while it is true and clears it after saving.
        /// </summary>
        public bool DataChanged { get; set; }

        #endregion Common method
    }
}
