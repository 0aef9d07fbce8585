/*
 * Lists commodities in a grid and drives search, delete, undelete and opening a row for editing
 * through GSMSGENLCOMM001Presenter. The presenter receives this view with its criteria properties:
 * code, name and the mark-deleted checkbox. _UndeleteStatus records whether the grid holds a
 * mark-deleted search result. SearchData sets it, ViewData refuses to open rows while it is true,
 * and toolbar refreshes pass it to MethodsHelper.EnableToolbar. Each long call is bracketed by
 * WorkingProcessHelper.Show and a decrement of WorkingProcessHelper.AmountItemInPool. Opening a
 * row loads the GSMSGENLCOMM002View tab and hands it the commodity ID.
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
    /// List of commodities: search, delete, undelete, and open a row in GSMSGENLCOMM002View.
    /// </summary>
    internal partial class GSMSGENLCOMM001View : UserControlBase, IGSMSGENLCOMM001View
    {
        #region Private Members

        private GSMSGENLCOMM001Presenter _Presenter;
        /// <summary>
        /// True only after a search made with the mark-deleted checkbox ticked that
        /// CheckDataAfterSearch accepts; it then puts the toolbar in undelete mode and blocks
        /// ViewData. ClearData and each new SearchData reset it to false.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region Constructor

        public GSMSGENLCOMM001View()
        {
            InitializeComponent();

            // The presenter is given this view so it can reach the criteria exposed by the
            // IGSMSGENLCOMM001View properties below.
            _Presenter = new GSMSGENLCOMM001Presenter(this);

            AssignedFromResource();
        }

        #endregion

        #region Event Handler

        private void GSMSGENLCOMM001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        private void grdCommodityList_RowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        #endregion

        #region Overrides Methods

        protected override void AssignedFromResource()
        {
            lblCommodityCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COMMCODE");
            lblCommodityName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COMMNAME");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Button, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.GSMS_GENERAL_COMMODITY, GetType().Name);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Grid);
            MethodsHelper.EnableToolbar(grdCommodityList, _UndeleteStatus);
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // The grid is bound to whatever the presenter's AutoLoad returns, before any criteria
            // are entered.
            grdCommodityList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            grdCommodityList.DataSource = new List<Commodity>();
            _UndeleteStatus = false;
            // With the grid emptied, the toolbar follows the checkbox directly instead of the
            // just-reset _UndeleteStatus.
            MethodsHelper.EnableToolbar(grdCommodityList, OnlyMarkDelete);
        }

        public override void SearchData()
        {
            EndEditData();

            WorkingProcessHelper.Show();
            bool hasMoreResult;
            // hasMoreResult comes from the presenter and goes with the list into
            // CheckDataAfterSearch.
            IList<Commodity> list = _Presenter.GetCommodityList(out hasMoreResult);
            WorkingProcessHelper.AmountItemInPool--;

            grdCommodityList.DataSource = list;
            // Reset before the check so an empty or rejected result leaves the view in delete
            // mode.
            _UndeleteStatus = false;
            // Undelete mode starts only when the result is accepted and the checkbox is ticked.
            // For example, three rows found with the checkbox ticked all get IsDeleted set to Yes,
            // _UndeleteStatus becomes true, and a following UndeleteData sends all three IDs.
            if (MethodsHelper.CheckDataAfterSearch(this, hasMoreResult, list))
            {
                if (OnlyMarkDelete)
                {
                    grdCommodityList.SetAllIsDeletedFlag<Commodity>((byte)BoolStatus.Yes);
                }
                _UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdCommodityList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // If CheckDataForDelete rejects the flagged IDs, the presenter is never called.
            List<Guid> ids = grdCommodityList.GetIsDeletedIdList<Commodity>();
            if (!MethodsHelper.CheckDataForDelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.DeleteCommodities(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
            // The flagged rows are removed from the grid instead of re-running the search.
            grdCommodityList.RemoveIsDeleteRows<Commodity>();
            MethodsHelper.EnableToolbar(grdCommodityList, _UndeleteStatus);
        }

        public override void UndeleteData()
        {
            List<Guid> ids = grdCommodityList.GetIsDeletedIdList<Commodity>();
            if (!MethodsHelper.CheckDataForUndelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.UndeleteCommodities(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));
            // Same flow as DeleteData: restored rows leave the mark-deleted result list.
            grdCommodityList.RemoveIsDeleteRows<Commodity>();
            MethodsHelper.EnableToolbar(grdCommodityList, _UndeleteStatus);
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COMMODITYLIST");
        }

        public override void CreateNew()
        {
            // Opens the edit tab with no record loaded, under the same tab ID ViewData uses.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCOMM002View).FullName, GetType().Namespace, true);
        }

        public override void ViewData()
        {
            // Only outside undelete mode and for a selection CheckDataForView accepts; only the
            // first selected row is used.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdCommodityList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                string tabId = typeof(GSMSGENLCOMM002View).FullName;
                TabManager.LoadTabPageByID(tabId, GetType().Namespace);
                UserControlBase view = TabManager.GetUserControlBaseByID(tabId);
                // If no control is registered under the tab ID nothing is loaded, but the progress
                // counter is still decremented.
                if (view != null)
                {
                    view.LoadData(((Commodity)grdCommodityList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        #endregion

        #region IGSMSGENLCOMM001View Members

        public string CommodityCode
        {
            // Getters return trimmed text; setters write the text box Value.
            get { return txtCommodityCode.Text.Trim(); }
            set { txtCommodityCode.Value = value; }
        }

        public string CommodityName
        {
            get { return txtCommodityName.Text.Trim(); }
            set { txtCommodityName.Value = value; }
        }

        public bool OnlyMarkDelete
        {
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
