/*
 * Lists Transaction records in a grid and lets the user search, view, create, delete and undelete
 * them from the shared toolbar. The presenter is built with this control as its view, and the
 * trimmed text box values and the checkbox are exposed through the view interface properties.
 * Search results are bound straight to the grid, and Delete and Undelete send the IDs of rows
 * whose IsDeleted flag is set to the presenter. _UndeleteStatus records whether the last
 * successful search ran in mark-deleted mode; it drives the toolbar state and blocks opening a
 * record. Each presenter call is wrapped in WorkingProcessHelper.Show() and a matching decrement
 * of AmountItemInPool.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// User Control for GSMSGENLTRXN001. TRANSACTION LIST
    /// </summary>
    internal partial class GSMSGENLTRXN001View : UserControlBase, IGSMSGENLTRXN001View
    {
        #region Fields
        /// <summary>
        /// Created in the constructor with this view and cleared in DisposeForm, so no method here
        /// should run after disposal.
        /// </summary>
        private GSMSGENLTRXN001Presenter _Presenter;

        /// <summary>
        /// Save the status when user delete data
        /// </summary>
        private bool _UndeleteStatus;
        #endregion
        #region Properties
        /// <summary>
        /// <see cref="IGSMSGENLTRXN001View.TransactionCode"/>
        /// </summary>
        public string TransactionCode { get { return txtTransactionCode.Text.Trim(); } set { txtTransactionCode.Text = value; } }

        /// <summary>
        /// <see cref="IGSMSGENLTRXN001View.TransactionName"/>
        /// </summary>
        public string TransactionName { get { return txtTransactionName.Text.Trim(); } set { txtTransactionName.Text = value; } }

        /// <summary>
        /// <see cref="IGSMSGENLTRXN001View.TransactionNote"/>
        /// </summary>
        public string TransactionNote { get { return txtTransactionNote.Text.Trim(); } set { txtTransactionNote.Text = value; } }

        /// <summary>
        /// <see cref="IGSMSGENLTRXN001View.OnlyMarkDelete"/>
        /// </summary>
        public bool OnlyMarkDelete { get { return chkShowMarkDeletedData.Checked; } set { chkShowMarkDeletedData.Checked = value; } }
        #endregion
        #region Constructors
        /// <summary>
        /// Constructor of GSMSGENLTRXN001View
        /// </summary>
        public GSMSGENLTRXN001View()
        {
            // InitializeComponent has to come first, because AssignedFromResource writes into the
            // labels and checkbox it creates.
            InitializeComponent();
            _UndeleteStatus = false;
            _Presenter = new GSMSGENLTRXN001Presenter(this);
            AssignedFromResource();
        }

        #endregion

        #region UI Event
        /// <summary>
        /// Handle Load event of GSMSGNLTRXN001View
        /// </summary>
        /// <param name="sender">The object who send this event.</param>
        /// <param name="e">EventArgs</param>
        private void GSMSGENLTRXN001View_Load(object sender, System.EventArgs e)
        {
            // Fills the grid as soon as the control loads, before any search filter has been
            // entered.
            AutoLoad();
        }

        /// <summary>
        /// Handle event double-click mouse on grid
        /// </summary>
        /// <param name="sender">The object who send this event.</param>
        /// <param name="e">RowColEventArgs</param>
        private void OnGridRowDblClick(object sender, RowColEventArgs e)
        {
            // Goes through ViewData, so the mark-deleted guard and the selection check apply to
            // double-clicks too.
            ViewData();
        }

        #endregion

        #region Overridden Method
        /// <summary>
        /// Assign value from resource to controls
        /// </summary>
        protected override void AssignedFromResource()
        {
            // Replaces the designer placeholder texts with resource strings for the current
            // language.
            lblTransactionCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_TRXNCODE");
            lblTransactionName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_TRXNNAME");
            lblTransactionNote.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_TRXNNOTE");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.SMS, "GSMS_MARKDELETED_TEXT");
        }

        /// <summary>
        /// Dispose form
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        /// <summary>
        /// <see cref="UserControlBase.BuildLeftPanel"/>
        /// </summary>
        /// <param name="panel">The left panel (maybe contain something on left panel)</param>
        public override void BuildLeftPanel(Control panel)
        {
            // The standard left panel is keyed by this type's name, so renaming the class changes
            // which panel configuration is used.
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.STANDARD_PANEL, this.GetType().Name);
        }

        /// <summary>
        /// <see cref="UserControlBase.SearchData"/>
        /// </summary>
        public override void SearchData()
        {
            // Show() and the decrement of AmountItemInPool act as a pair around the presenter
            // call.
            WorkingProcessHelper.Show();
            bool isExisted;
            IList<Transaction> list = _Presenter.GetTransationList(out isExisted);
            WorkingProcessHelper.AmountItemInPool--;
            // The grid is rebound even when the result is empty, so stale rows from a previous
            // search are cleared.
            grdTransactionList.DataSource = list;
            if (MethodsHelper.CheckDataAfterSearch(this, isExisted, list))
            {
                // In mark-deleted mode every row's IsDeleted flag is reset to False, so the user
                // starts with nothing selected for undelete.
                if (OnlyMarkDelete) grdTransactionList.SetAllIsDeletedFlag<Transaction>((byte)BoolStatus.False);
                // Changes only when the search result passes the check; a failed search keeps the
                // previous mode.
                _UndeleteStatus = OnlyMarkDelete;
            }
            // Toolbar buttons follow the grid contents and the checkbox as it stands now.
            MethodsHelper.EnableToolbar(grdTransactionList, OnlyMarkDelete);
        }

        /// <summary>
        /// <see cref="UserControlBase.BuildToolbar"/>
        /// </summary>
        /// <param name="toolStrip">The toolbar</param>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.STANDARD_TOOLBAR);
            // Uses the mode of the last successful search rather than the current checkbox,
            // because the user may toggle the checkbox without searching again.
            MethodsHelper.EnableToolbar(grdTransactionList, _UndeleteStatus);
        }

        /// <summary>
        /// <see cref="UserControlBase.DeleteData"/>
        /// </summary>
        public override void DeleteData()
        {
            // Collects the IDs of rows whose IsDeleted flag the user has set; the check below
            // decides what happens when the list is empty.
            List<System.Guid> idList = grdTransactionList.GetIsDeletedIdList<Transaction>();
            if (MethodsHelper.CheckDataForDelete(this, idList))
            {
                WorkingProcessHelper.Show();
                // After the presenter returns, the confirmation is shown and the flagged rows are
                // removed locally instead of searching again.
                _Presenter.DeleteTransations(idList);
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.COMMON, "COMMON_DELETE_SUCCESS"));
                grdTransactionList.RemoveIsDeleteRows<Transaction>();
                MethodsHelper.EnableToolbar(grdTransactionList, OnlyMarkDelete);
            }
        }

        /// <summary>
        /// <see cref="UserControlBase.ClearData"/>
        /// </summary>
        public override void ClearData()
        {
            // The presenter clears its own state, then the grid is bound to an empty list rather
            // than null.
            _Presenter.ClearData();
            txtTransactionCode.Focus();
            grdTransactionList.DataSource = new List<Transaction>();
            MethodsHelper.EnableToolbar(grdTransactionList, OnlyMarkDelete);
        }

        /// <summary>
        /// <see cref="UserControlBase.UndeleteData"/>
        /// </summary>
        public override void UndeleteData()
        {
            // Uses the same IsDeleted flags as DeleteData; in mark-deleted mode they were reset to
            // False by SearchData.
            List<System.Guid> idList = grdTransactionList.GetIsDeletedIdList<Transaction>();
            if (MethodsHelper.CheckDataForUndelete(this, idList))
            {
                WorkingProcessHelper.Show();
                _Presenter.UndeleteTransations(idList);
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.COMMON, "COMMON_UNDELETE_SUCCESS"));
                grdTransactionList.RemoveIsDeleteRows<Transaction>();
                MethodsHelper.EnableToolbar(grdTransactionList, OnlyMarkDelete);
            }
        }

        /// <summary>
        /// <see cref="UserControlBase.GetTabName"/>
        /// </summary>
        /// <returns></returns>
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_TRXNLIST");
        }

        /// <summary>
        /// <see cref="UserControlBase.CreateNew"/>
        /// </summary>
        public override void CreateNew()
        {
            // Opens the detail tab with an extra true argument, which ViewData leaves out.
            TabManager.LoadTabPageByID(typeof(GSMSGENLTRXN002View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        /// <summary>
        /// <see cref="UserControlBase.ViewData"/>
        /// </summary>
        public override void ViewData()
        {
            // Viewing is disabled while the grid shows mark-deleted records.
            if (!_UndeleteStatus)
            {
                if (MethodsHelper.CheckDataForView(this, grdTransactionList.Rows.Selected))
                {
                    WorkingProcessHelper.Show();
                    var frmName = typeof(GSMSGENLTRXN002View).FullName;
                    TabManager.LoadTabPageByID(frmName, "PELNEVIK.SMS.Console.View.General");
                    // The detail control is looked up after its tab is loaded; if the lookup
                    // returns null, no data is loaded.
                    var frm = TabManager.GetUserControlBaseByID(frmName);
                    if (frm != null)
                    {
                        // Only the first selected row is opened; its bound Transaction supplies
                        // the ID.
                        frm.LoadData(((Transaction)grdTransactionList.Rows.Selected[0].DataSource).ID);
                    }
                    WorkingProcessHelper.AmountItemInPool--;
                }
            }
        }

        /// <summary>
        /// <see cref="UserControlBase.AutoLoad"/>
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // Binds the presenter result without CheckDataAfterSearch and leaves _UndeleteStatus
            // and the toolbar unchanged.
            grdTransactionList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }
        #endregion
    }
}
