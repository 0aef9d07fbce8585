/*
 * Presents package records in a grid, filled by the presenter on load and replaced on each search.
 * The private _UndeleteStatus flag marks whether the grid holds only marked-deleted rows. Each
 * search recomputes it and ClearData resets it, and it decides both the toolbar state and whether
 * ViewData may open a row. Delete and undelete work on the rows whose IsDeleted flag is set in the
 * grid: their IDs go to the presenter, then the rows are taken out of the grid. New and view open
 * the GSMSGENLPKGS002View tab, and viewing then loads the chosen package by ID.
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
    /// List of packages: search, delete, undelete, and open a row in GSMSGENLPKGS002View.
    /// </summary>
    internal partial class GSMSGENLPKGS001View : UserControlBase, IGSMSGENLPKGS001View
    {
        #region Private Members

        private GSMSGENLPKGS001Presenter _Presenter;
        /// <summary>
        /// Holds OnlyMarkDelete's value from the last accepted search, and false after a rejected
        /// search or a clear.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region Constructor

        public GSMSGENLPKGS001View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLPKGS001Presenter(this);

            AssignedFromResource();
        }

        #endregion

        #region Event Handler

        private void GSMSGENLPKGS001View_Load(object sender, EventArgs e)
        {
            // The grid is loaded when the control first loads, with no search needed.
            AutoLoad();
        }

        private void grdPackageList_RowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        #endregion

        #region Overrides Methods

        protected override void AssignedFromResource()
        {
            lblPackageCode.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_PKGSCODE");
            lblPackageName.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_PKGSNAME");
            lblNote.Text = ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_PKGSNOTE");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Button, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.General, GetType().Name);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Common);
            // The toolbar is built from the Common schema and then enabled according to the
            // current mode.
            MethodsHelper.EnableToolbar(grdPackageList, _UndeleteStatus);
        }

        public override void AutoLoad()
        {
            // The wait display is raised before the presenter call, and the pool counter is
            // decremented right after it returns.
            WorkingProcessHelper.Show();
            grdPackageList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            // Old results are replaced with an empty Package list.
            grdPackageList.DataSource = new List<Package>();
            _UndeleteStatus = false;
            // After clearing, the toolbar follows the checkbox state rather than the freshly reset
            // flag.
            MethodsHelper.EnableToolbar(grdPackageList, OnlyMarkDelete);
        }

        public override void SearchData()
        {
            // Edits are ended first, so the criteria are final before the presenter searches.
            EndEditData();

            WorkingProcessHelper.Show();
            bool hasMoreResult;
            IList<Package> list = _Presenter.GetPackageList(out hasMoreResult);
            WorkingProcessHelper.AmountItemInPool--;

            grdPackageList.DataSource = list;
            // The reset comes before CheckDataAfterSearch, so only an accepted result can switch
            // the view into undelete mode.
            _UndeleteStatus = false;
            if (MethodsHelper.CheckDataAfterSearch(this, hasMoreResult, list))
            {
                if (OnlyMarkDelete)
                {
                    // Every row of a marked-deleted search is flagged as deleted, so undeleting
                    // without touching the grid restores the whole result, e.g. all 5 rows of a
                    // 5-row search.
                    grdPackageList.SetAllIsDeletedFlag<Package>((byte)BoolStatus.Yes);
                }
                _UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdPackageList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // Only rows flagged IsDeleted count, whatever the selection; CheckDataForDelete may
            // stop here, in which case nothing is sent or removed.
            List<Guid> ids = grdPackageList.GetIsDeletedIdList<Package>();
            if (!MethodsHelper.CheckDataForDelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.DeletePackage(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
            // Removal happens after DeletePackage, so an exception from the presenter leaves these
            // rows in the grid.
            grdPackageList.RemoveIsDeleteRows<Package>();
            MethodsHelper.EnableToolbar(grdPackageList, _UndeleteStatus);
        }

        public override void UndeleteData()
        {
            List<Guid> ids = grdPackageList.GetIsDeletedIdList<Package>();
            if (!MethodsHelper.CheckDataForUndelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            // The flagged IDs are restored through the presenter, and the same rows then leave
            // this list.
            _Presenter.UnDeletePackage(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));
            grdPackageList.RemoveIsDeleteRows<Package>();
            MethodsHelper.EnableToolbar(grdPackageList, _UndeleteStatus);
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_PKGSLIST");
        }

        public override void CreateNew()
        {
            // Jumps to an empty detail tab; no record is loaded.
            TabManager.LoadTabPageByID(typeof(GSMSGENLPKGS002View).FullName, GetType().Namespace, true);
        }

        public override void ViewData()
        {
            // Viewing is refused in undelete mode or when CheckDataForView rejects the selection.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdPackageList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                string tabId = typeof(GSMSGENLPKGS002View).FullName;
                TabManager.LoadTabPageByID(tabId, GetType().Namespace);
                UserControlBase view = TabManager.GetUserControlBaseByID(tabId);
                if (view != null)
                {
                    // Only the first selected row's Package ID is passed on, and only when the
                    // detail view was found by its tab ID.
                    view.LoadData(((Package)grdPackageList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        #endregion

        #region IGSMSGENLPKGS001View Members

        public string PackageCode
        {
            // Trimmed on read; the setter goes through the box's Value.
            get { return txtPackageCode.Text.Trim(); }
            set { txtPackageCode.Value = value; }
        }

        public string PackageName
        {
            get { return txtPackageName.Text.Trim(); }
            set { txtPackageName.Value = value; }
        }

        public string Note
        {
            get { return txtNote.Text.Trim(); }
            set { txtNote.Value = value; }
        }

        public bool OnlyMarkDelete
        {
            // Checking this box makes the next search return marked-deleted packages and enter
            // undelete mode.
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
