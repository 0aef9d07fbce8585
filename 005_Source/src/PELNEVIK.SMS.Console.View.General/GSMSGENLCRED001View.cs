using System;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// View List of credit Term and Functional of Customer Model
    /// </summary>
    /// <remarks>
    /// Date Created    :   22/06/2011
    /// </remarks>
    internal partial class GSMSGENLCRED001View : UserControlBase, IGSMSGENLCRED001View
    {
        private GSMSGENLCRED001Presenter _Presenter;
        private bool _UndeleteStatus;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public GSMSGENLCRED001View()
        {
            InitializeComponent();

            // Starting false lets rows from the initial AutoLoad be opened by double-click.
            _UndeleteStatus = false;

            //Presenter
            _Presenter = new GSMSGENLCRED001Presenter(this);

            // This runs after InitializeComponent, replacing the designer placeholder texts with
            // resource strings.
            AssignedFromResource();

            //Textbox Format
            C1TextboxHelper.FormatNumericTextbox<int>(txtCreditTermDuration, "##0");
        }

        /// <summary>
        /// method Load Event of UserControl
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        private void GSMSGENLCRED001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        /// <summary>
        /// method doubleclick Event of grid
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        private void grdCreditTermList_RowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        /// <summary>
        /// method Assigned From Resource
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        protected override void AssignedFromResource()
        {
            //Label
            this.lblCreditTermDuration.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_CREDITDURATION");
            this.lblCreditTermNote.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_CREDITNOTE");

            //Checkbox
            this.chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Button, "GSMS_MARKDELETED_TEXT");
        }

        /// <summary>
        /// method dispose on program close
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        /// <summary>
        /// method Build LeftPanel
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((Common.UI.LeftPanel)panel, LeftPanelType.General, GetType().Name);
        }

        /// <summary>
        /// method Build Toolbar
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Common);

            //Enable toolbar
            MethodsHelper.EnableToolbar(grdCreditTermList, _UndeleteStatus);
        }

        /// <summary>
        /// method Clear Data
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void ClearData()
        {
            _Presenter.ClearData();
            grdCreditTermList.DataSource = new System.Collections.Generic.IList<CreditTerm>[] { };

            //Enable toolbar
            MethodsHelper.EnableToolbar(grdCreditTermList, OnlyMarkDelete);
        }

        /// <summary>
        /// method Searching Data
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void SearchData()
        {
            EndEditData();

            WorkingProcessHelper.Show();

            // The flag returned by the presenter is only passed on to CheckDataAfterSearch.
            bool falg = false;
            var lstCreditTerm = _Presenter.GetCreditTermList(out falg);

            // Every WorkingProcessHelper.Show() in this class is followed by decrementing
            // AmountItemInPool by one. Any new early return placed between the two would leave the
            // count raised.
            WorkingProcessHelper.AmountItemInPool -= 1;

            //No sorting ability on c1FlexGrid
            OrderCreditTermByCreditTermCode(lstCreditTerm);

            grdCreditTermList.DataSource = lstCreditTerm;

            if (MethodsHelper.CheckDataAfterSearch(this, falg, lstCreditTerm))
            {
                //set the IsDeleted flag on all rows when selected "Only Showing MarkDelete" checkbox.
                if (OnlyMarkDelete)
                {
                    // GetHashCode on an enum returns its underlying value, so this casts
                    // BoolStatus.True's value to byte. Every row of a mark-deleted search starts
                    // flagged, ready for undelete.
                    grdCreditTermList.SetAllIsDeletedFlag<CreditTerm>((byte)BoolStatus.True.GetHashCode());
                }

                // This is only updated when CheckDataAfterSearch returns true. It records whether
                // the grid holds mark-deleted rows, which blocks ViewData and sets the toolbar
                // state in BuildToolbar.
                _UndeleteStatus = OnlyMarkDelete;
            }

            //Enable toolbar
            MethodsHelper.EnableToolbar(grdCreditTermList, OnlyMarkDelete);
        }

        /// <summary>
        /// Order CreditTerm LIst by CreditTerm Code
        /// </summary>
        private void OrderCreditTermByCreditTermCode(System.Collections.Generic.IList<CreditTerm> lstCreditTerm)
        {
            //Sap xep the loai theo ma
            for (int i = 0; i < lstCreditTerm.Count - 1; i++)
            {
                // This pairwise swap sort reorders the list in place and is not stable, so equal
                // codes may change relative order. The same list object is then bound to the grid.
                for (int j = i + 1; j < lstCreditTerm.Count; j++)
                {
                    int intLocalCreditTerm = 0;
                    int intLocalCreditTermForCompare = 0;
                    // Codes are compared as integers, so "10" sorts after "2". A code that does
                    // not parse counts as 0 and goes before every positive code. Example: codes
                    // "10", "2", "x" end up as "x", "2", "10".
                    int.TryParse(lstCreditTerm[i].CreditTermCode, out intLocalCreditTerm);
                    int.TryParse(lstCreditTerm[j].CreditTermCode, out intLocalCreditTermForCompare);

                    if (intLocalCreditTerm > intLocalCreditTermForCompare)
                    {
                        //Hoi doi 2 gia tri
                        CreditTerm creditTermTamp = lstCreditTerm[i];
                        lstCreditTerm[i] = lstCreditTerm[j];
                        lstCreditTerm[j] = creditTermTamp;
                    }
                }
            }
        }

        /// <summary>
        /// method AutoLoad
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();

            var lstCreditTerm = _Presenter.AutoLoad();

            //No sorting ability on c1FlexGrid
            OrderCreditTermByCreditTermCode(lstCreditTerm);

            grdCreditTermList.DataSource = lstCreditTerm;

            WorkingProcessHelper.AmountItemInPool -= 1;
        }

        /// <summary>
        /// method delete Data
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void DeleteData()
        {
            //Lay danh sach cac id bi an mac xoa
            var lstDeleteId = grdCreditTermList.GetIsDeletedIdList<CreditTerm>();

            //Kiem tra xoa system thi k duoc phep
            var lstCreditTerm = (System.Collections.Generic.List<CreditTerm>)grdCreditTermList.DataSource;
            // The scan covers every bound row. Only those whose ID is in lstDeleteId can trigger
            // the warning.
            for (int i = 0; i < lstCreditTerm.Count; i++)
            {
                CreditTerm creditTerm = lstCreditTerm[i];
                // One flagged row whose creator contains "SYSTEM", in any case, cancels the whole
                // delete before any ID reaches the presenter.
                if (creditTerm.UserCreate.ToUpper().Contains("SYSTEM")
                    && lstDeleteId.Exists(p => p == creditTerm.ID))
                {
                    NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_FAIL"));
                    return;
                }
            }

            // The system-row check runs first, so its warning takes precedence over the checks
            // made here.
            if (!MethodsHelper.CheckDataForDelete(this, lstDeleteId))
            {
                return;
            }

            WorkingProcessHelper.Show();

            _Presenter.DeleteCreditTerm(lstDeleteId);

            WorkingProcessHelper.AmountItemInPool -= 1;

            //Thong bao
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));

            // Rows are removed from the grid locally after the presenter call returns, with no new
            // search.
            grdCreditTermList.RemoveIsDeleteRows<CreditTerm>();

            //Enable toolbar
            MethodsHelper.EnableToolbar(grdCreditTermList, OnlyMarkDelete);
        }

        /// <summary>
        /// method undelete data
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void UndeleteData()
        {
            var lstUndeleteId = grdCreditTermList.GetIsDeletedIdList<CreditTerm>();

            if (!MethodsHelper.CheckDataForUndelete(this, lstUndeleteId))
            {
                return;
            }

            WorkingProcessHelper.Show();

            _Presenter.UnDeleteCreditTerm(lstUndeleteId);

            WorkingProcessHelper.AmountItemInPool -= 1;

            //Thong bao
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_UNDELETE_SUCCESS"));

            // The undeleted rows leave this view because it is showing only mark-deleted data.
            grdCreditTermList.RemoveIsDeleteRows<CreditTerm>();

            //Enable toolbar
            MethodsHelper.EnableToolbar(grdCreditTermList, OnlyMarkDelete);
        }

        /// <summary>
        /// method get data tab name
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.General, "GSMS_GENERAL_CREDITLIST");
        }

        /// <summary>
        /// method create new
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void CreateNew()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCRED002View).FullName,
                GetType().Namespace, true);
        }

        /// <summary>
        /// method view data
        /// </summary>
        /// <remarks>
        /// Date Created    :   22/06/2011
        /// </remarks>
        public override void ViewData()
        {
            // Detail view is refused while the grid shows mark-deleted rows, including a
            // double-click, which routes here.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdCreditTermList.Rows.Selected))
            {
                WorkingProcessHelper.Show();

                string strTabID = typeof(GSMSGENLCRED002View).FullName;

                TabManager.LoadTabPageByID(strTabID, GetType().Namespace);

                // The tab may not resolve to a control, and then no data is loaded into it.
                UserControlBase uControl = TabManager.GetUserControlBaseByID(strTabID);
                if (uControl != null)
                {
                    // Only the first selected row is opened, even when several are selected.
                    uControl.LoadData(((CreditTerm)grdCreditTermList.Rows.Selected[0].DataSource).ID);
                }

                WorkingProcessHelper.AmountItemInPool -= 1;
            }
        }

        #region IGSMSGENLCRED001View Properties

        /// <summary>
        /// CreditTerm Duration
        /// </summary>
        public int CreditTermDuration
        {
            // -1 stands for an empty box. Callers must treat -1 as "no duration", not as a value.
            get { return this.IsNull(txtCreditTermDuration.Value, -1); }
            // Assigning -1 clears the box rather than showing -1.
            set { txtCreditTermDuration.Value = value != -1 ? value : (int?)null; }
        }

        /// <summary>
        /// CreditTerm Note
        /// </summary>
        public string CreditTermNote
        {
            // The note is trimmed on read, so whitespace alone yields an empty string.
            get { return txtCreditTermNote.Text.Trim(); }
            set { txtCreditTermNote.Value = value; }
        }

        /// <summary>
        /// the flag to show deleted data on search
        /// </summary>
        public bool OnlyMarkDelete
        {
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion
    }
}
