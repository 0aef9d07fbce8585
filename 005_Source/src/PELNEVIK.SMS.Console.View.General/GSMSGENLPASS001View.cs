/*
 * Shows passbook records in a grid that the presenter fills on load and refills on each search.
 * The _UndeleteStatus flag records whether the grid currently holds only marked-deleted rows.
 * SearchData sets it, while ClearData and the start of each search reset it; it then drives the
 * toolbar state and blocks ViewData. DeleteData and UndeleteData take the IDs of rows whose
 * IsDeleted flag is set, hand them to the presenter and then drop those rows from the grid.
 * Creating new or opening a row switches to the GSMSGENLPASS002View tab.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// List of passbooks: search, delete, undelete, and open a row in GSMSGENLPASS002View.
    /// </summary>
    internal partial class GSMSGENLPASS001View : UserControlBase, IGSMSGENLPASS001View
    {
        #region Private Members

        private GSMSGENLPASS001Presenter _Presenter;
        /// <summary>
        /// True only after a search with OnlyMarkDelete checked that CheckDataAfterSearch accepted;
        /// in that state every row starts flagged and ViewData opens nothing.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region Constructor

        public GSMSGENLPASS001View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLPASS001Presenter(this);

            AssignedFromResource();
        }

        #endregion

        #region Event Handler

        private void GSMSGENLPASS001View_Load(object sender, EventArgs e)
        {
            // The grid is filled as soon as the control loads, before any search.
            AutoLoad();
        }

        private void grdPassBookList_RowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        #endregion

        #region Overrides Methods

        protected override void AssignedFromResource()
        {
            lblPassBookCode.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSCODE");
            lblPassBookName.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSNAME");
            lblPassBookDesc.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSNOTE");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Button, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.Search, GetType().Name);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.View);
            // The toolbar is enabled from the current mode, so a rebuilt toolbar matches the
            // grid's contents.
            MethodsHelper.EnableToolbar(grdPassBookList, _UndeleteStatus);
        }

        public override void AutoLoad()
        {
            // Show is paired with the decrement of WorkingProcessHelper.AmountItemInPool after the
            // presenter call, and the same pairing wraps every presenter call in this view.
            WorkingProcessHelper.Show();
            grdPassBookList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            // The grid gets an empty PassBook list instead of keeping the previous results.
            grdPassBookList.DataSource = new List<PassBook>();
            _UndeleteStatus = false;
            // Here the toolbar state comes from the checkbox, not from _UndeleteStatus, which was
            // just set to false.
            MethodsHelper.EnableToolbar(grdPassBookList, OnlyMarkDelete);
        }

        public override void SearchData()
        {
            // Pending edits are ended before the presenter runs the search.
            EndEditData();

            WorkingProcessHelper.Show();
            bool hasMoreResult;
            IList<PassBook> list = _Presenter.GetPassBookList(out hasMoreResult);
            WorkingProcessHelper.AmountItemInPool--;

            grdPassBookList.DataSource = list;
            // The flag is reset before the check, so a search that CheckDataAfterSearch rejects
            // leaves the view in normal mode even though the rows are already bound.
            _UndeleteStatus = false;
            if (MethodsHelper.CheckDataAfterSearch(this, hasMoreResult, list))
            {
                if (OnlyMarkDelete)
                {
                    // With OnlyMarkDelete, every returned row is flagged, so GetIsDeletedIdList
                    // yields all of them unless flags are changed in the grid. For example, a
                    // search returning 3 rows means Undelete sends 3 IDs.
                    grdPassBookList.SetAllIsDeletedFlag<PassBook>((byte)BoolStatus.Yes);
                }
                _UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdPassBookList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // IDs come from the grid's IsDeleted flags, not from the row selection.
            // CheckDataForDelete decides whether the list is acceptable before anything is sent.
            List<Guid> ids = grdPassBookList.GetIsDeletedIdList<PassBook>();
            if (!MethodsHelper.CheckDataForDelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.DeletePassBook(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
            // Rows are removed only after DeletePassBook returns; if it throws, these lines are
            // skipped and the grid keeps its rows.
            grdPassBookList.RemoveIsDeleteRows<PassBook>();
            MethodsHelper.EnableToolbar(grdPassBookList, _UndeleteStatus);
        }

        public override void UndeleteData()
        {
            List<Guid> ids = grdPassBookList.GetIsDeletedIdList<PassBook>();
            if (!MethodsHelper.CheckDataForUndelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.UnDeletePassBook(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));
            // The same flagged rows are removed after undelete, so restored records leave the
            // list.
            grdPassBookList.RemoveIsDeleteRows<PassBook>();
            MethodsHelper.EnableToolbar(grdPassBookList, _UndeleteStatus);
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSBOOKLIST");
        }

        public override void CreateNew()
        {
            // Opens the detail tab without loading a record, unlike ViewData, which follows with
            // LoadData.
            TabManager.LoadTabPageByID(typeof(GSMSGENLPASS002View).FullName, GetType().Namespace, true);
        }

        public override void ViewData()
        {
            // Nothing opens in undelete mode or when CheckDataForView rejects the current
            // selection.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdPassBookList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                string tabId = typeof(GSMSGENLPASS002View).FullName;
                TabManager.LoadTabPageByID(tabId, GetType().Namespace);
                UserControlBase view = TabManager.GetUserControlBaseByID(tabId);
                if (view != null)
                {
                    // Only the first selected row is opened: its bound PassBook's ID is passed to
                    // the detail view's LoadData, which is skipped if no view is found for the tab
                    // ID.
                    view.LoadData(((PassBook)grdPassBookList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        #endregion

        #region IGSMSGENLPASS001View Members

        public string PassBookCode
        {
            // Getters return trimmed text, so surrounding spaces never reach the presenter;
            // setters write through Value.
            get { return txtPassBookCode.Text.Trim(); }
            set { txtPassBookCode.Value = value; }
        }

        public string PassBookName
        {
            get { return txtPassBookName.Text.Trim(); }
            set { txtPassBookName.Value = value; }
        }

        public string PassBookDesc
        {
            get { return txtPassBookDesc.Text.Trim(); }
            set { txtPassBookDesc.Value = value; }
        }

        public bool OnlyMarkDelete
        {
            // This checkbox selects marked-deleted-only searching and, through SearchData, the
            // undelete mode.
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
