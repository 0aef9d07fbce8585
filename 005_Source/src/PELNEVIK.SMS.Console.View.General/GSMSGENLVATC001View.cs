/*
 * Drives a VAT search form and result grid. Both the Define combo and the grid's Define column
 * draw on the VATDefine system code list, which is reloaded on every AutoLoad and RefreshData.
 * Rate and define have no natural empty value, so the VATRate and VATDefine properties use -1 and
 * VATDefine.Unknown to mean not entered, in both directions. _UndeleteStatus marks a grid holding
 * only marked-deleted rows and governs the toolbar and ViewData. Delete and undelete pass the IDs
 * of flagged rows to the presenter and then drop those rows.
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
    /// List of VAT codes: search, delete, undelete, and open a row in GSMSGENLVATC002View.
    /// </summary>
    internal partial class GSMSGENLVATC001View : UserControlBase, IGSMSGENLVATC001View
    {
        #region Private Members

        private GSMSGENLVATC001Presenter _Presenter;
        /// <summary>
        /// True only after an accepted search made with OnlyMarkDelete checked; every new search
        /// and ClearData reset it.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region Constructor

        public GSMSGENLVATC001View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLVATC001Presenter(this);
            // The rate box is set up as a decimal box with the "##0.##" pattern, and the define
            // combo gets auto-complete, before any data is loaded.
            txtVATRate.FormatNumericTextbox<decimal>("##0.##");
            cboVATDefine.FormatAutoCompleteCombo();

            AssignedFromResource();
        }

        #endregion

        #region Event Handler

        private void GSMSGENLVATC001View_Load(object sender, EventArgs e)
        {
            // Loading the control fills both the define list and the grid.
            AutoLoad();
        }

        private void grdVATList_RowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        #endregion

        #region Overrides Methods

        protected override void AssignedFromResource()
        {
            lblVATCode.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACTVATCODE");
            lblVATRate.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCRATE");
            lblVATDefine.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCDEFINE");
            lblVATNote.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCNOTE");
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
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.ListScreen);
            MethodsHelper.EnableToolbar(grdVATList, _UndeleteStatus);
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // The define codes are loaded before the grid's data source is set, inside the same
            // wait display.
            LoadDataToComboVATDefine();
            grdVATList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void RefreshData()
        {
            WorkingProcessHelper.Show();
            // Refresh reloads only the define codes for the combo and grid column; the grid rows
            // stay as they are.
            LoadDataToComboVATDefine();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            // An empty VAT list replaces any previous rows.
            grdVATList.DataSource = new List<VAT>();
            _UndeleteStatus = false;
            // The toolbar takes the checkbox value here, while _UndeleteStatus has just been set
            // to false.
            MethodsHelper.EnableToolbar(grdVATList, OnlyMarkDelete);
        }

        public override void SearchData()
        {
            // Open edits are ended before the presenter searches.
            EndEditData();

            WorkingProcessHelper.Show();
            bool hasMoreResult;
            IList<VAT> list = _Presenter.GetVATList(out hasMoreResult);
            WorkingProcessHelper.AmountItemInPool--;

            grdVATList.DataSource = list;
            // Resetting first means a rejected result (CheckDataAfterSearch false) leaves the view
            // in normal mode.
            _UndeleteStatus = false;
            if (MethodsHelper.CheckDataAfterSearch(this, hasMoreResult, list))
            {
                if (OnlyMarkDelete)
                {
                    // In marked-deleted mode every returned row is flagged, so an immediate
                    // Undelete sends every ID, e.g. 4 rows give 4 IDs.
                    grdVATList.SetAllIsDeletedFlag<VAT>((byte)BoolStatus.Yes);
                }
                _UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdVATList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // IDs come from the IsDeleted flags in the grid; CheckDataForDelete can stop here with
            // nothing sent.
            List<Guid> ids = grdVATList.GetIsDeletedIdList<VAT>();
            if (!MethodsHelper.CheckDataForDelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.DeleteVAT(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
            // Rows are removed only after DeleteVAT returns, so an exception there leaves the grid
            // as it was.
            grdVATList.RemoveIsDeleteRows<VAT>();
            MethodsHelper.EnableToolbar(grdVATList, _UndeleteStatus);
        }

        public override void UndeleteData()
        {
            List<Guid> ids = grdVATList.GetIsDeletedIdList<VAT>();
            if (!MethodsHelper.CheckDataForUndelete(this, ids))
            {
                return;
            }

            WorkingProcessHelper.Show();
            _Presenter.UnDeleteVAT(ids);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));
            // Restored rows leave the grid after UnDeleteVAT.
            grdVATList.RemoveIsDeleteRows<VAT>();
            MethodsHelper.EnableToolbar(grdVATList, _UndeleteStatus);
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCLIST");
        }

        public override void CreateNew()
        {
            // Opens the detail tab without loading a record.
            TabManager.LoadTabPageByID(typeof(GSMSGENLVATC002View).FullName, GetType().Namespace, true);
        }

        public override void ViewData()
        {
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdVATList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                string tabId = typeof(GSMSGENLVATC002View).FullName;
                TabManager.LoadTabPageByID(tabId, GetType().Namespace);
                UserControlBase view = TabManager.GetUserControlBaseByID(tabId);
                if (view != null)
                {
                    // The first selected row's VAT ID is loaded into the detail view, provided the
                    // view was found by its tab ID.
                    view.LoadData(((VAT)grdVATList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        #endregion

        #region Private Methods

        private void LoadDataToComboVATDefine()
        {
            // One list serves both targets: the combo shows Name and stores Code, and the grid's
            // Define column uses the same list, so codes match in both.
            var defines = DataManager.GetSystemCodeList((int)SystemCode.VATDefine);
            cboVATDefine.BindingDataToCombo("Name", "Code", null, defines);
            grdVATList.AddColumnDataSource("Define", defines);
        }

        #endregion

        #region IGSMSGENLVATC001View Members

        public string VATCode
        {
            get { return txtVATCode.Text.Trim(); }
            set { txtVATCode.Value = value; }
        }

        public decimal VATRate
        {
            // IsNull falls back to -1 for an empty box, so -1 means no rate; for example, 10 reads
            // as 10 and a blank box reads as -1.
            get { return IsNull(txtVATRate.Value, -1m); }
            // The reverse mapping: -1 blanks the box, and any other value, e.g. 5.5, is shown.
            set { txtVATRate.Value = value != -1 ? value : (decimal?)null; }
        }

        public byte VATDefine
        {
            // With nothing selected the value falls back to VATDefine.Unknown.
            get { return IsNull(cboVATDefine.SelectedValue, (byte)Entity.Common.VATDefine.Unknown); }
            set
            {
                if (value == (byte)Entity.Common.VATDefine.Unknown)
                {
                    // Unknown clears the selection instead of trying to select a code.
                    cboVATDefine.ClearSelected();
                }
                else
                {
                    cboVATDefine.SelectedValue = value;
                }
            }
        }

        public string VATNote
        {
            get { return txtVATNote.Text.Trim(); }
            set { txtVATNote.Value = value; }
        }

        public bool OnlyMarkDelete
        {
            // Checking this makes the next search enter undelete mode with every row flagged.
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
