/*
 * Lists container types in a grid and drives search, delete, undelete and opening a row in the
 * GSMSGENLCTRT002View tab through GSMSGENLCTRT001Presenter. The presenter receives this view with
 * its criteria properties: code, name, size, note and the mark-deleted checkbox. The
 * container-size combo is formatted once in the constructor and filled from DataManager on
 * AutoLoad and on RefreshData. _UndeleteStatus records whether the grid holds a mark-deleted
 * search result. SearchData sets it, ViewData refuses to open rows while it is true, and toolbar
 * refreshes pass it to MethodsHelper.EnableToolbar. Long calls are bracketed by
 * WorkingProcessHelper.Show and a decrement of AmountItemInPool.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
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
    /// List of container types: search, delete, undelete, and open a row in GSMSGENLCTRT002View.
    /// </summary>
    internal partial class GSMSGENLCTRT001View : UserControlBase, IGSMSGENLCTRT001View
    {
        #region Private Members

        private GSMSGENLCTRT001Presenter _Presenter;
        /// <summary>
        /// Set to true only by a search made with the checkbox ticked that CheckDataAfterSearch
        /// accepts; ClearData and each new search reset it.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region Constructor

        public GSMSGENLCTRT001View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLCTRT001Presenter(this);
            // Formatting is done once here, before LoadDataToComboContSize binds data on load.
            cboContSize.FormatAutoCompleteCombo();

            AssignedFromResource();
        }

        #endregion

        #region Event Handler

        private void GSMSGENLCTRT001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        private void grdContTypeList_RowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        #endregion

        #region Overrides Methods

        protected override void AssignedFromResource()
        {
            lblContTypeCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTCODE");
            lblContTypeName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTNAME");
            lblContSize.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTSIZE");
            lblContTypeNote.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTNOTE");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Button, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.Empty, GetType().Name);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.ApplicationFeature);
            MethodsHelper.EnableToolbar(grdContTypeList, _UndeleteStatus);
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // The size combo is filled before the grid is bound to the presenter's initial list.
            LoadDataToComboContSize();
            grdContTypeList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void RefreshData()
        {
            WorkingProcessHelper.Show();
            // Refresh reloads only the size choices; the grid keeps its current rows.
            LoadDataToComboContSize();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            grdContTypeList.DataSource = new List<ContType>();
            _UndeleteStatus = false;
            // With the grid emptied, the toolbar follows the checkbox directly instead of the
            // just-reset _UndeleteStatus.
            MethodsHelper.EnableToolbar(grdContTypeList, OnlyMarkDelete);
        }

        public override void SearchData()
        {
            EndEditData();

            WorkingProcessHelper.Show();
            bool hasMoreResult;
            IList<ContType> list = _Presenter.GetContTypeList(out hasMoreResult);
            WorkingProcessHelper.AmountItemInPool--;

            grdContTypeList.DataSource = list;
            // Reset first so an empty or rejected result leaves the view in delete mode.
            _UndeleteStatus = false;
            // When the result is accepted and the checkbox is ticked, every row is flagged
            // IsDeleted = Yes and undelete mode starts. For example, two container types found
            // with the checkbox ticked are both flagged, _UndeleteStatus becomes true, and
            // UndeleteData then sends both IDs.
            if (MethodsHelper.CheckDataAfterSearch(this, hasMoreResult, list))
            {
                if (OnlyMarkDelete)
                {
                    grdContTypeList.SetAllIsDeletedFlag<ContType>((byte)BoolStatus.Yes);
                }
                _UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdContTypeList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // The presenter is called only when CheckDataForDelete accepts the flagged IDs.
            // Afterwards those rows are removed from the grid without a new search.
            List<Guid> ids = grdContTypeList.GetIsDeletedIdList<ContType>();
            if (!MethodsHelper.CheckDataForDelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.DeleteContType(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
            grdContTypeList.RemoveIsDeleteRows<ContType>();
            MethodsHelper.EnableToolbar(grdContTypeList, _UndeleteStatus);
        }

        public override void UndeleteData()
        {
            // Mirrors DeleteData, using the undelete check and the presenter's undelete call.
            List<Guid> ids = grdContTypeList.GetIsDeletedIdList<ContType>();
            if (!MethodsHelper.CheckDataForUndelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.UndeleteContType(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));
            grdContTypeList.RemoveIsDeleteRows<ContType>();
            MethodsHelper.EnableToolbar(grdContTypeList, _UndeleteStatus);
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTTYPELIST");
        }

        public override void CreateNew()
        {
            // Opens the edit tab with no record loaded, under the same tab ID that ViewData uses.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTRT002View).FullName, GetType().Namespace, true);
        }

        public override void ViewData()
        {
            // Runs only outside undelete mode and for a selection CheckDataForView accepts; the ID
            // of the first selected row goes to the tab's LoadData. If no control is found under
            // the tab ID nothing is loaded, but the counter is still decremented.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdContTypeList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                string tabId = typeof(GSMSGENLCTRT002View).FullName;
                TabManager.LoadTabPageByID(tabId, GetType().Namespace);
                UserControlBase view = TabManager.GetUserControlBaseByID(tabId);
                if (view != null)
                {
                    view.LoadData(((ContType)grdContTypeList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        #endregion

        #region Private Methods

        private void LoadDataToComboContSize()
        {
            // Keys are item property names shown as combo columns, and values are their localized
            // headers. ContSizeName is displayed and ContSizeCode is the selected value read by
            // the ContSizeCode property.
            var columns = new Dictionary<string, string>
                              {
                                  { "ContSizeCode", ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTSIZECODE") },
                                  { "ContSizeName", ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTSIZENAME") }
                              };
            cboContSize.BindingDataToCombo("ContSizeName", "ContSizeCode", columns, DataManager.ContsizeGetListForCombo());
        }

        #endregion

        #region IGSMSGENLCTRT001View Members

        public string ContTypeCode
        {
            // Text getters return trimmed text; setters write the control's Value.
            get { return txtContTypeCode.Text.Trim(); }
            set { txtContTypeCode.Value = value; }
        }

        public string ContTypeName
        {
            get { return txtContTypeName.Text.Trim(); }
            set { txtContTypeName.Value = value; }
        }

        public string ContSizeCode
        {
            // IsNull is given string.Empty as the fallback for the combo's SelectedValue.
            get { return IsNull(cboContSize.SelectedValue, string.Empty); }
            set { cboContSize.SelectedValue = value; }
        }

        public string ContTypeNote
        {
            get { return txtContTypeNote.Text.Trim(); }
            set { txtContTypeNote.Value = value; }
        }

        public bool OnlyMarkDelete
        {
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
