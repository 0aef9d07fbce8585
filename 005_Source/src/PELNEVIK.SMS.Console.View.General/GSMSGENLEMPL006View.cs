/*
 * A user control for entering a new employee's code, name, email, business unit and working
 * status, and passing that employee to a presenter that is given this control when it is
 * constructed. On load, AutoLoad fills both combos from DataManager lists inside a
 * WorkingProcessHelper.Show call paired with a decrement of AmountItemInPool. SaveData builds
 * WorkingEmployee from the controls, sets IsCreateNew and DataChanged, then calls the presenter's
 * SaveData. ClearData empties the inputs and replaces WorkingEmployee with a blank SEmployee.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLEMPL006View : UserControlBase, ISSNMGENLEMPL002View
    {
        #region Private Members

        /// <summary>
        /// Presenter of this view
        /// </summary>
        private GSMSGENLEMPL001Presenter _Presenter;

        #endregion

        #region Public Properties

        /// <summary>
        /// Reads and writes the business unit combo's displayed text, not the ID value that
        /// SaveData stores.
        /// </summary>
        public string strBizUnit
        {
            get { return cbBizUnit.Text; }
            set { cbBizUnit.Text = value; }
        }
        public SEmployee WorkingEmployee { get; set; }
        public bool IsCreateNew { get; set; }
        public CompanyUser UserAccount { get; set; }
        public HistoryUser LastedAccess { get; set; }
        public bool DataChanged { get; set; }
        #endregion

        #region Construction & Destruction

        public GSMSGENLEMPL006View()
        {
            InitializeComponent();
            AssignedFromResource();
            // The presenter is created only after the controls exist and their captions are set.
            _Presenter = new GSMSGENLEMPL001Presenter(this);
            txtEmployeeCode.Focus();
            C1ComboExHelper.FormatAutoCompleteCombo(cbWorkingstatus);
            C1ComboExHelper.FormatAutoCompleteCombo(cbBizUnit);
        }

        #endregion

        #region Overrides Method

        /// <summary>
        /// Assigned text from resource to control
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblEmployeeCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLOYEECODE");
            lblFullName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLOYEENAME");
            lblBizUnit.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLBIZUNIT");
            lblWorkingstatus.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLWORKINGSTATUS");
            lblEmail.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_EMPLEMAIL");
        }

        /// <summary>
        /// Perform dispose object
        /// </summary>
        protected override void DisposeForm()
        {
            // Drops the presenter and employee references when the form is disposed.
            _Presenter = null;
            WorkingEmployee = null;
            GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// Save data of employee to WorkingEmployee
        /// </summary>
        public override void SaveData()
        {
            // When the combo has no pending value (null or DBNull), the business unit falls back
            // to Guid.Empty; any other value is cast to Guid, so the combo's bound ID column must
            // hold Guids. Working status takes the GetHashCode of the pending value, or of
            // WorkingStatus.Other when there is none, and casts it to byte. For an int Code of 2,
            // GetHashCode returns 2, which becomes the byte 2.
            WorkingEmployee = new SEmployee
            {
                EmployeeCode = txtEmployeeCode.Text,
                FullName = txtEmployeeName.Text,
                BizUnit = (cbBizUnit.WillChangeToValue == null || cbBizUnit.WillChangeToValue == DBNull.Value
                    ? Guid.Empty
                    : (Guid) cbBizUnit.WillChangeToValue),
                WorkingStatus = (byte) (cbWorkingstatus.WillChangeToValue == null ||
                                        cbWorkingstatus.WillChangeToValue == DBNull.Value
                    ? WorkingStatus.Other.GetHashCode()
                    : cbWorkingstatus.WillChangeToValue.GetHashCode()),
                Email = txtEmail.Text
            };
            // Both flags are set before the presenter runs, so they are already in place while it
            // saves.
            IsCreateNew = true;
            DataChanged = true;
            WorkingProcessHelper.Show();
            _Presenter.SaveData();
            // Balances the Show call above, the same pairing AutoLoad uses.
            WorkingProcessHelper.AmountItemInPool-- ;
        }

        /// <summary>
        /// Clear data of employee
        /// </summary>
        public override void ClearData()
        {
            txtEmployeeCode.Text = String.Empty;
            txtEmployeeName.Text = String.Empty;
            txtEmail.Text = String.Empty;
            cbBizUnit.Text = String.Empty;
            cbWorkingstatus.Text = String.Empty;
            // Resets to a new empty employee rather than null.
            WorkingEmployee = new SEmployee();
        }

        /// <summary>
        /// Show error of transaction on this view
        /// </summary>
        /// <param name="transactionError"></param>
        public override void ShowNotifyError(TransactionError transactionError)
        {
            // Errors are shown through errProvider, which is attached to this control.
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion

        #region Event

        private void GSMSGENLEMPL006View_Load(object sender, EventArgs e)
        {
            // The Load event is wired to this handler in InitializeComponent, so the combos are
            // filled when the control loads, not when it is constructed.
            AutoLoad();
        }

        #endregion
        
        #region Private support method 

        /// <summary>
        /// Set data for controls of form
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            LoadDataToComboBizUnit();
            LoadDataToComboWorkingStatus();
            WorkingProcessHelper.AmountItemInPool--;
        }
        
        private void LoadDataToComboBizUnit()
        {
            // CompanyName is displayed and ID is the value, which SaveData casts to Guid.
            C1ComboExHelper.BindingDataToCombo(cbBizUnit, "CompanyName", "ID", null, DataManager.GetBizUnitList());
        }

        private void LoadDataToComboWorkingStatus()
        {
            // Name is displayed and Code is the value; the list is filtered by the integer of
            // SystemCode.WorkingStatus.
            C1ComboExHelper.BindingDataToCombo(cbWorkingstatus, "Name",  "Code", null,
                                               DataManager.GetSystemCodeList(SystemCode.WorkingStatus.GetHashCode()));
        }
        
        #endregion
    }
}
