/*
 * Runs a list screen for region records. Three filter text boxes and a check box feed a presenter
 * that is built with this view, and results are bound to the grid. The toolbar actions read rows
 * whose IsDeleted flag is set to delete or undelete them, and open a detail tab for the selected
 * row. _UndeleteStatus records whether the last successful search showed only mark-deleted rows;
 * it blocks opening details and drives toolbar enabling. Each slow step is wrapped between
 * WorkingProcessHelper.Show() and a decrement of AmountItemInPool.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;
using C1.Win.C1FlexGrid;
using PELNEVIK.SMS.Entity.Common;
using Region = PELNEVIK.SMS.Entity.GSMS.Region;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// GSMSGENLREGN001View
    /// </summary>
    internal partial class GSMSGENLREGN001View : UserControlBase, IGSMSGENLREGN001View
    {
        #region ProviatePase

        /// <summary>
        /// Created in the constructor and set to null in DisposeForm, so presenter calls are only
        /// valid between those two points.
        /// </summary>
        GSMSGENLREGN001Presenter _Presenter;
        //Set this flag avoid to call SetMarkDelete on this view.
        private bool _UndeleteStatus;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSGENLREGN001View()
        {
            // Must run first, because the presenter and AssignedFromResource both rely on the
            // controls that it creates.
            InitializeComponent();
            _Presenter = new GSMSGENLREGN001Presenter(this);

            // Replaces the designer placeholder texts with localized strings.
            AssignedFromResource();
        }

        #endregion

        #region Event

        /// <summary>
        /// Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GSMSGENLREGN001View_Load(object sender, EventArgs e)
        {
            // Fills the grid as soon as the control loads, before the user runs any search.
            AutoLoad();
        }

        /// <summary>
        ///地域一覧ダブルクリック
        /// </summary>
        /// <param name="e"></param>
        /// <param name="sender"></param>
        private void OnGridRowDblClick(object sender, RowColEventArgs e)
        {
            // A double-click takes the same path as the toolbar view action, so it obeys the same
            // _UndeleteStatus and selection checks.
            ViewData();
        }

        #endregion

        #region Method

        /// <summary>
        /// Assigned From Resource
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblRegionCode.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_REGIONCODE");
            lblRegionName.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_REGIONNAME");
            lblRegionNote.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_REGIONNOTE");

            // The check box text comes from the Text resource category, while the other captions
            // use Label.
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Text, "GSMS_MARKDELETED_TEXT");
        }

        /// <summary>
        /// Dispose Form
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        #endregion

        #region IGSMSGENLREGN001View

        /// <summary>
        /// BuildLeftPanel
        /// </summary>
        /// <param name="panel"></param>
        public override void BuildLeftPanel(Control panel)
        {
            // The shared left panel is chosen by the view's name string, so renaming the class
            // does not change which panel is built.
            LeftPanelManager.BuildPanel((Common.UI.LeftPanel)(object)panel, Common.DummyData.LeftPanelType.EntityListFilter, "GSMSGENLREGN001View");
        }

        /// <summary>
        /// Search Data
        /// </summary>
        public override void SearchData()
        {
            WorkingProcessHelper.Show();

            bool notMatchExportCode;
            // The out flag is passed on unchanged to CheckDataAfterSearch, which judges the result
            // together with the list.
            IList<Region> entityList = _Presenter.GetRegionList(out notMatchExportCode);
            WorkingProcessHelper.AmountItemInPool--;

            grdRegionList.DataSource = entityList;

            // When this check fails, _UndeleteStatus keeps its value from the previous search.
            if (MethodsHelper.CheckDataAfterSearch(this, notMatchExportCode, entityList))
            {
                // In mark-deleted mode, every row's IsDeleted flag is reset to the False value, so
                // no row starts out marked for undelete.
                if (OnlyMarkDelete)
                    grdRegionList.SetAllIsDeletedFlag<Region>((byte)BoolStatus.False.GetHashCode());

                //For Resolve on the form appear MarkDelete toolbar button but no data
                _UndeleteStatus = OnlyMarkDelete;
            }

            //Disable toolbar if datagrid no data  - no row to select
            MethodsHelper.EnableToolbar(grdRegionList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Build Toolbar
        /// </summary>
        /// <param name="toolStrip"></param>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            // Toolbar enabling uses _UndeleteStatus, which reflects the last successful search, so
            // toggling the check box alone does not change it.
            ToolbarManager.BuildToolbarFromSchema(toolStrip, Common.DummyData.ToolbarType.View);

            //Disable toolbar if datagrid no data  - no row to select
            MethodsHelper.EnableToolbar(grdRegionList, this._UndeleteStatus);
        }

        /// <summary>
        /// Delete Data
        /// </summary>
        public override void DeleteData()
        {
            // Selection is read from each row's IsDeleted flag, not from the grid's highlighted
            // rows.
            List<Guid> selectedIDs = grdRegionList.GetIsDeletedIdList<Region>();

            if (!MethodsHelper.CheckDataForDelete(this, selectedIDs))
                return;

            WorkingProcessHelper.Show();
            _Presenter.DeleteRegions(selectedIDs);
            WorkingProcessHelper.AmountItemInPool--;
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

            // Processed rows are removed from the grid directly instead of re-querying.
            // EnableToolbar then sees the reduced row count.
            grdRegionList.RemoveIsDeleteRows<Region>();
            //Disable toolbar if datagrid no data  - no row to select
            MethodsHelper.EnableToolbar(grdRegionList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Clear Data
        /// </summary>
        public override void ClearData()
        {
            _Presenter.ClearData();

            // An empty list is bound instead of null, so the grid shows no rows.
            grdRegionList.DataSource = new List<Region>();
            //Disable toolbar if datagrid no data  - no row to select
            MethodsHelper.EnableToolbar(grdRegionList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Undelete Data
        /// </summary>
        public override void UndeleteData()
        {
            // Undelete reads the same IsDeleted flag column that delete uses for marking.
            List<Guid> idList = grdRegionList.GetIsDeletedIdList<Region>();

            if (!MethodsHelper.CheckDataForUndelete(this, idList))
                return;

            WorkingProcessHelper.Show();
            _Presenter.UndeleteRegions(idList);
            WorkingProcessHelper.AmountItemInPool--;
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));

            grdRegionList.RemoveIsDeleteRows<Region>();
            //Disable toolbar if datagrid no data  - no row to select
            MethodsHelper.EnableToolbar(grdRegionList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Get Tab Name
        /// </summary>
        /// <returns></returns>
        public override string GetTabName()
        {
            return (ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_REGIONLIST"));
        }

        /// <summary>
        /// New data
        /// </summary>
        public override void CreateNew()
        {
            // Opens the detail view without loading a record, unlike ViewData, which passes the
            // selected ID.
            TabManager.LoadTabPageByID(typeof(GSMSGENLREGN002View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        /// <summary>
        /// 一覧を表示
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            grdRegionList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Open View
        /// </summary>
        public override void ViewData()
        {
            // Viewing is refused while the list holds mark-deleted rows, and also when the
            // selection check fails.
            if (_UndeleteStatus || !MethodsHelper.CheckDataForView(this, grdRegionList.Rows.Selected))
                return;

            string viewName = typeof(GSMSGENLREGN002View).FullName;

            WorkingProcessHelper.Show();
            TabManager.LoadTabPageByID(viewName, "PELNEVIK.SMS.Console.View.General");
            // The detail tab is looked up by its type name. Data is only loaded if the tab is
            // found, and it uses the ID of the first selected row.
            UserControlBase ucb = TabManager.GetUserControlBaseByID(viewName);
            if (ucb != null)
                ucb.LoadData(((Region)grdRegionList.Rows.Selected[0].DataSource).ID);
            WorkingProcessHelper.AmountItemInPool--;
        }

        #endregion

        #region IGSMSGENLREGN001View Members

        /// <summary>
        /// プロパティ：地域コード
        /// </summary>
        public string RegionCode
        {
            // The getters trim and the setters do not: writing " A " and then reading gives "A".
            get { return txtRegionCode.Text.Trim(); }
            set { txtRegionCode.Text = value; }
        }

        /// <summary>
        /// プロパティ：地域名
        /// </summary>
        public string RegionName
        {
            get { return txtRegionName.Text.Trim(); }
            set { txtRegionName.Text = value; }
        }

        /// <summary>
        /// プロパティ：地域補余
        /// </summary>
        public string RegionNote
        {
            get { return txtRegionNote.Text.Trim(); }
            set { txtRegionNote.Text = value; }
        }

        /// <summary>
        /// プロパティ：地域一覧CheckBox
        /// </summary>
        public bool OnlyMarkDelete
        {
            // Mirrors the check box state directly, so SearchData and the toolbar read whatever
            // the user last ticked.
            get { return this.chkShowMarkDeletedData.Checked; }
            set { this.chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
