/*
 * Drives an employee search list: the filter controls are exposed as properties for the presenter
 * to read, SearchData asks the presenter for a matching table and binds it to the grid, and the
 * flagged rows in that grid are what DeleteData and UndeleteData send back. A double-click or
 * ViewData opens the selected employee in the GSMSGENLEMPL001View tab. The field _UndeleteStatus
 * records whether the last accepted search ran with the mark-deleted box ticked. ViewData refuses
 * to open rows in that mode, and BuildToolbar uses it to set the toolbar state. Most selection
 * properties map "nothing chosen" to a sentinel value, and their setters turn that sentinel back
 * into a cleared control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;

using PELNEVIK.Libs.Entity;

using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;

using PELNEVIK.SMS.Console.View.Common;

using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;
using SystemCodeType = PELNEVIK.SMS.Entity.Common.SystemCode;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLEMPL002View : UserControlBase, PELNEVIK.SMS.Console.Presenter.General.Interface.IGSMSGENLEMPL002View
    {
        #region Constructors
        /// <summary>
        /// The order matters. The presenter is created with this view before AutoLoad uses it.
        /// AutoLoad's RefreshData binds the combos, and MapDataToGridColumn then reads their
        /// DataSource, so it must stay last.
        /// </summary>
        public GSMSGENLEMPL002View()
        {
            InitializeComponent();
            _UndeleteStatus = false;
            _Presenter = new Presenter.General.GSMSGENLEMPL002Presenter(this);
            AssignedFromResource();
            FormatControls();
            AutoLoad();
            MapDataToGridColumn();
        }
        #endregion

        #region Constants & Variables
        private Presenter.General.GSMSGENLEMPL002Presenter _Presenter;
        /// <summary>
        /// Set only by a search that passes MethodsHelper.CheckDataAfterSearch, so a rejected
        /// search keeps the previous mode.
        /// </summary>
        private bool _UndeleteStatus;
        #endregion

        #region View Defined Properties-Interface Requirements
        public int UserType
        {
            // An empty selection maps to CompanyUserType.DummyAllValue. Otherwise GetHashCode of a
            // boxed int returns the int itself, so a selected value of 3 yields 3.
            get { return (cboUserType.SelectedValue == null ? (int)CompanyUserType.DummyAllValue : cboUserType.SelectedValue.GetHashCode()); }
            set { cboUserType.SelectedValue = value; }
        }
        public string EmployeeCode
        {
            get { return txtEmployeeCode.Text.Trim(); }
            set { txtEmployeeCode.Text = value; }
        }

        public string EmployeeName
        {
            get { return txtEmployeeName.Text.Trim(); }
            set { txtEmployeeName.Text = value; }
        }

        public int AgeFrom
        {
            // An empty or blank box gives the sentinel -1, and anything else is parsed as an int:
            // "25" gives 25, "" gives -1. The setter turns -1 back into DBNull so the box shows
            // empty.
            get { return (!String.IsNullOrEmpty(txtAgeFrom.Text.Trim()) ? int.Parse(txtAgeFrom.Text) : -1); }
            set
            {
                if (value == -1)
                    txtAgeFrom.Value = DBNull.Value;
                else
                    txtAgeFrom.Value = value;
            }
        }

        public int AgeTo
        {
            // Same -1 convention as AgeFrom. The two bounds are independent, so an unset AgeTo
            // reaches the presenter as -1 even when AgeFrom has a value.
            get { return (!String.IsNullOrEmpty(txtAgeTo.Text.Trim()) ? int.Parse(txtAgeTo.Text) : -1); }
            set
            {
                if (value == -1)
                    txtAgeTo.Value = DBNull.Value;
                else
                    txtAgeTo.Value = value;
            }
        }

        public int Gender
        {
            // An empty selection reads as EmployeeGender.ValueALL, and a boxed int code comes back
            // unchanged through GetHashCode.
            get { return (cbEmployeeGender.SelectedValue == null ? (int)EmployeeGender.ValueALL : cbEmployeeGender.SelectedValue.GetHashCode()); }
            set
            {
                // ValueALL is never selected as an item. Writing it clears both the text and the
                // selection, so the getter then reads null and returns ValueALL again.
                if (value == (int)EmployeeGender.ValueALL)
                {
                    cbEmployeeGender.ResetText();
                    cbEmployeeGender.ClearSelected();
                }
                else
                {
                    cbEmployeeGender.SelectedValue = value;
                }
            }
        }

        public Guid Nationality
        {
            // The combo's value column is RefID (see LoadDataToComboNationality). Its string form
            // is parsed as a Guid, and Guid.Empty stands for "no nationality", which the setter
            // treats as a request to clear.
            get { return (cbNationality.SelectedValue != null ? new Guid(cbNationality.SelectedValue.ToString()) : Guid.Empty); }
            set
            {
                if (value == Guid.Empty)
                {
                    cbNationality.ClearSelected();
                    cbNationality.ResetText();
                }
                else
                {
                    cbNationality.SelectedValue = value;
                }
            }
        }

        public int BirthdayFrom
        {
            // -1 means no month chosen. The month combos use the ID column as their value (see
            // LoadDataToComboBirthday), so the returned number is that ID.
            get { return (cbBirthdayFrom.SelectedValue != null ? cbBirthdayFrom.SelectedValue.GetHashCode() : -1); }
            set
            {
                if (value == -1)
                {
                    cbBirthdayFrom.ResetText();
                    cbBirthdayFrom.ClearSelected();
                }
                else
                {
                    cbBirthdayFrom.SelectedValue = value;
                }
            }
        }

        public int Birthdayto
        {
            get { return (cbBirthdayTo.SelectedValue != null ? cbBirthdayTo.SelectedValue.GetHashCode() : -1); }
            set
            {
                if (value == -1)
                {
                    cbBirthdayTo.ResetText();
                    cbBirthdayTo.ClearSelected();
                }
                else
                {
                    cbBirthdayTo.SelectedValue = value;
                }
            }
        }
        public int WorkingStatus
        {
            // An empty selection maps to EmployeeStatus.DummyAll. Writing that value clears the
            // combo instead of selecting an item.
            get { return (cbWorkingStatus.SelectedValue != null ? cbWorkingStatus.SelectedValue.GetHashCode() : (int)EmployeeStatus.DummyAll); }
            set
            {
                if (value == (int)EmployeeStatus.DummyAll)
                {
                    cbWorkingStatus.ResetText();
                    cbWorkingStatus.ClearSelected();
                }
                else
                {
                    cbWorkingStatus.SelectedValue = value;
                }
            }
        }

        public int LoginStatus
        {
            // Uses LockedStatus.DummyAll as its "all" sentinel, in the same pattern as
            // WorkingStatus.
            get { return (cbLoginStatus.SelectedValue != null ? cbLoginStatus.SelectedValue.GetHashCode() : (int)LockedStatus.DummyAll); }
            set
            {
                if (value == (int)LockedStatus.DummyAll)
                {
                    cbLoginStatus.ResetText();
                    cbLoginStatus.ClearSelected();
                }
                else
                {
                    cbLoginStatus.SelectedValue = value;
                }
            }
        }

        public string EmployeeMobile
        {
            get { return txtEmplMobile.Text.Trim(); }
            set { txtEmplMobile.Text = value; }
        }

        public Guid BizUnit
        {
            // The value column is the company ID (see LoadDataToComboBizUnit). Guid.Empty means no
            // business unit and clears the combo when written.
            get { return (cbBizUnit.SelectedValue != null ? new Guid(cbBizUnit.SelectedValue.ToString()) : Guid.Empty); }
            set
            {
                if (value == Guid.Empty)
                {
                    cbBizUnit.ClearSelected();
                    cbBizUnit.ResetText();
                }
                else
                {
                    cbBizUnit.SelectedValue = value;
                }
            }
        }

        public string LoginAccount
        {
            get { return txtLoginAccount.Text.Trim(); }
            set { txtLoginAccount.Text = value; }
        }

        public string Email
        {
            get { return txtEmplEmail.Text.Trim(); }
            set { txtEmplEmail.Text = value; }
        }

        public bool OnlyMarkDelete
        {
            // When ticked, SearchData switches the screen into the mode where flagged rows are
            // restored rather than deleted.
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }
        #endregion

        #region Event Handlers
        private void OnGridRowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Delegates to ViewData, so the guards on undelete mode and on selection apply to
            // double-clicks too.
            ViewData();
        }
        #endregion

        #region View Defined Methods
        protected override void AssignedFromResource()
        {
            lblBrithdayto.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPL_BIRTHDAY_TO");
            lblAgeFrom.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPL_AGEFROM");
            lblAgeto.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPL_AGETO");
            lblBrithdayFrom.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPL_BIRTHDAY_FROM");
            
            lblEmplEmail.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLEMAIL");
            lblEmplCode.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLOYEECODE");
            lblBizUnit.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLBIZUNIT");
            lblGender.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLGENDER");
            lblLoginAccount.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_USERACCOUNT_USERCODE");
            lblEmplMobile.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLMOBILE");
            lblNationality.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLNATIONALITY");
            lblWorkingStatus.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLWORKINGSTATUS");
            
            lblEmplName.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLOYEENAME");
            lblLoginStatus.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLLOGINSTATUS");            
            lblUserType.Text = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_USERACCOUNT_USERTYPE");

            // This text comes from the Message resource category, while every label above reads
            // from Screen.
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Message, "GSMS_MARKDELETED_TEXT");
        }

        protected override void FormatControls()
        {
            C1ComboExHelper.FormatAutoCompleteCombo(cbEmployeeGender);
            C1ComboExHelper.FormatAutoCompleteCombo(cbWorkingStatus);
            C1ComboExHelper.FormatAutoCompleteCombo(cbBirthdayFrom);
            C1ComboExHelper.FormatAutoCompleteCombo(cbBirthdayTo);
            C1ComboExHelper.FormatAutoCompleteCombo(cbNationality);
            C1ComboExHelper.FormatAutoCompleteCombo(cbLoginStatus);
            C1ComboExHelper.FormatAutoCompleteCombo(cbBizUnit);
            C1ComboExHelper.FormatAutoCompleteCombo(cboUserType);
            // The two age boxes are set up differently: AgeFrom with Byte and a two-digit pattern,
            // AgeTo with int and a three-digit pattern.
            C1TextboxHelper.FormatNumericTextbox<Byte>(txtAgeFrom, "##");
            C1TextboxHelper.FormatNumericTextbox<int>(txtAgeTo, "###");
        }

        protected override void DisposeForm()
        {
            // After this runs, any override that calls _Presenter (SearchData, DeleteData,
            // ClearData, RefreshData) would dereference null.
            _Presenter = null;
        }

        public override void BuildLeftPanel(System.Windows.Forms.Control panel)
        {
            LeftPanelManager.BuildPanel(panel as Console.View.Common.UI.LeftPanel, DummyData.LeftPanelType.Type_General, this.GetType().Name);
        }

        public override void SearchData()
        {
            base.EndEditData();

            // Each WorkingProcessHelper.Show in this class is paired with a decrement of
            // AmountItemInPool. The decrement is not in a finally block, so an exception from the
            // presenter skips it.
            WorkingProcessHelper.Show();
            bool success;
            DataTable dt = _Presenter.GetEmployeeList2(out success);
            WorkingProcessHelper.AmountItemInPool--;

            // The grid takes whatever table came back before the result is checked, so the
            // previous result is replaced even when the check below rejects it.
            grdEmployeeList.DataSource = dt;
            if (MethodsHelper.CheckDataAfterSearch(this, success, dt))
            {
                // In mark-deleted mode every row's IsDeleted flag is reset to False, so the id
                // list that UndeleteData later collects starts empty.
                if (OnlyMarkDelete)
                    grdEmployeeList.SetAllIsDeletedFlag<SEmployee>((byte)BoolStatus.False);
                
                _UndeleteStatus = OnlyMarkDelete;
            }

            // The toolbar follows the current checkbox, whether or not the search was accepted.
            MethodsHelper.EnableToolbar(grdEmployeeList, OnlyMarkDelete);
        }

        public override void DeleteData()
        {
            // The rows to delete are those whose IsDeleted flag is set in the grid. The method
            // returns early when the helper rejects the list.
            List<Guid> guidDeletedList = grdEmployeeList.GetIsDeletedIdList<SEmployee>();
            if (!MethodsHelper.CheckDataForDelete(this, guidDeletedList))
                return;

            WorkingProcessHelper.Show();
            // The presenter call returns nothing this method checks. The success notice and the
            // row removal follow as soon as it returns.
            _Presenter.DeleteEmployee(guidDeletedList);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));

            // Flagged rows are dropped from the grid locally instead of searching again, so the
            // other rows keep their current values.
            grdEmployeeList.RemoveIsDeleteRows<SEmployee>();

            MethodsHelper.EnableToolbar(grdEmployeeList, OnlyMarkDelete);
        }

        public override void UndeleteData()
        {
            // Reuses the same IsDeleted flag column as DeleteData. In this mode the flagged rows
            // are the ones to restore, and they are removed from the list afterwards.
            List<Guid> guidDeletedList = grdEmployeeList.GetIsDeletedIdList<SEmployee>();
            if (!MethodsHelper.CheckDataForUndelete(this, guidDeletedList))
                return;

            WorkingProcessHelper.Show();
            _Presenter.UndeleteEmployee(guidDeletedList);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));

            grdEmployeeList.RemoveIsDeleteRows<SEmployee>();

            MethodsHelper.EnableToolbar(grdEmployeeList, OnlyMarkDelete);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.ListScreen);
            // Uses the mode of the last accepted search rather than the current checkbox, so
            // rebuilding the toolbar matches the rows the grid actually holds.
            MethodsHelper.EnableToolbar(grdEmployeeList, _UndeleteStatus);
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            txtEmployeeCode.Focus();
            // The grid is given an empty typed list rather than null, which leaves the grid with
            // no rows.
            grdEmployeeList.DataSource = new List<SEmployee>();

            MethodsHelper.EnableToolbar(grdEmployeeList, OnlyMarkDelete);
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_EMPLOYEELIST");
        }

        public override void CreateNew()
        {
            // Opens the detail tab with the extra true argument and loads no record. ViewData
            // opens the same tab without that argument and then passes an ID.
            TabManager.LoadTabPageByID(typeof(GSMSGENLEMPL001View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        public override void ViewData()
        {
            // Viewing is blocked while the grid shows mark-deleted rows, and also when
            // CheckDataForView rejects the current selection.
            if (_UndeleteStatus || !MethodsHelper.CheckDataForView(this, grdEmployeeList.Rows.Selected))
                return;

            WorkingProcessHelper.Show();
            string viewid = typeof(GSMSGENLEMPL001View).FullName;
            TabManager.LoadTabPageByID(viewid, "PELNEVIK.SMS.Console.View.General");
            var ucb = TabManager.GetUserControlBaseByID(viewid);
            // If the tab cannot be found no data is loaded, but the work counter is still
            // decremented below.
            if (ucb != null)
            {
                // Takes the row from RowSel and reads its "ID" cell as a Guid string. A non-Guid
                // value in that column would make the Guid constructor throw.
                int row = grdEmployeeList.RowSel;
                string item = grdEmployeeList.GetData(row, "ID").ToString();
                ucb.LoadData(new Guid(item));
            }
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // RefreshData runs its own Show and decrement pair inside this one, so the combos are
            // filled before the grid gets the initial rows from AutoLoad2.
            RefreshData();
            grdEmployeeList.DataSource = _Presenter.AutoLoad2();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void RefreshData()
        {
            WorkingProcessHelper.Show();
            LoadDataToComboWorkingStatus();
            LoadDataToComboNationality();
            LoadDataToComboBirthday();
            LoadDataToComboGender();
            LoadDataToComboLoginstatus();
            LoadDataToComboBizUnit();
            // User types come from the presenter, while the other combos are filled from
            // DataManager.
            C1ComboExHelper.BindingDataToCombo(cboUserType, "Name", "Code", null, _Presenter.GetUsertypeList());
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        #region Local Private Methods
        private void LoadDataToComboLoginstatus()
        {
            C1ComboExHelper.BindingDataToCombo(cbLoginStatus, "Name", "Code", null, DataManager.GetSystemCodeList((int)SystemCodeType.ActiveLocked));
        }

        private void LoadDataToComboNationality()
        {
            Dictionary<string, string> dictColumns = new Dictionary<string, string>();
            dictColumns["CountryCode"] = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_COUNTRYCODE");
            dictColumns["CountryName"] = ResManager.GetString(ResCategory.Screen, "GSMS_GENERAL_COUNTRYNAME");

            // The drop-down shows code and name columns with localized headers. CountryName is the
            // display column and RefID the value that Nationality parses.
            C1ComboExHelper.BindingDataToCombo(cbNationality, "CountryName", "RefID", dictColumns, DataManager.CountryGetListForCombo());
        }

        private void LoadDataToComboBizUnit()
        {
            C1ComboExHelper.BindingDataToCombo(cbBizUnit, "CompanyName", "ID", null, DataManager.GetBizUnitList());
        }

        private void LoadDataToComboWorkingStatus()
        {
            C1ComboExHelper.BindingDataToCombo(cbWorkingStatus, "Name", "Code", null, DataManager.GetSystemCodeList((int)SystemCodeType.WorkingStatus));
        }

        private void LoadDataToComboBirthday()
        {
            // Both month combos use Name for display and ID as the value, which BirthdayFrom and
            // Birthdayto return as ints.
            C1ComboExHelper.BindingDataToCombo(cbBirthdayFrom, "Name", "ID", null, DataManager.EmployeeGetMonthList());
            C1ComboExHelper.BindingDataToCombo(cbBirthdayTo, "Name", "ID", null, DataManager.EmployeeGetMonthList());
        }

        private void LoadDataToComboGender()
        {
            C1ComboExHelper.BindingDataToCombo(cbEmployeeGender, "Name", "Code", null, DataManager.GetSystemCodeList((int)SystemCodeType.Gender));
        }

        private void MapDataToGridColumn()
        {
            // Grid lookup columns reuse the lists bound to the combos. The as-cast yields null
            // when a DataSource is not that exact list type. Marital status has no combo on this
            // screen, so it and UserType are fetched directly as SystemCode lists.
            grdEmployeeList.AddColumnDataSource("Nationality", cbNationality.DataSource as List<Country>);
            grdEmployeeList.AddColumnDataSource("Sex", cbEmployeeGender.DataSource as List<SystemCode>);
            grdEmployeeList.AddColumnDataSource("BizUnit", cbBizUnit.DataSource as List<Company>);
            grdEmployeeList.AddColumnDataSource("WorkingStatus", cbWorkingStatus.DataSource as List<SystemCode>);
            grdEmployeeList.AddColumnDataSource("Maritalstatus", DataManager.GetSystemCodeList((int)SystemCodeType.MaritalStatus));
            grdEmployeeList.AddColumnDataSource("UserType", DataManager.GetSystemCodeList((int)SystemCodeType.CompanyUserType));
        }
        #endregion


    }
}
