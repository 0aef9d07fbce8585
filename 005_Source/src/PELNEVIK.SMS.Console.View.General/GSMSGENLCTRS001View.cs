using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Description: Screen for handling Contsize operations
    /// </summary>
    internal partial class GSMSGENLCTRS001View : UserControlBase, IGSMSGENLCTRS001View
    {
        //Private Varible
        GSMSGENLCTRS001Presenter _Presenter;

        bool _UndeleteStatus;

        /// <summary>
        /// Description: Constructor
        /// </summary>
        public GSMSGENLCTRS001View()
        {
            InitializeComponent();
            // The presenter is built after InitializeComponent, so the controls exist by the time
            // it is given this view.
            _Presenter = new GSMSGENLCTRS001Presenter(this);
            AssignedFromResource();
            C1TextboxHelper.FormatNumericTextbox<byte>(txtContsizeTEU, "##");
        }

        /// <summary>
        /// Description: Load event
        /// </summary>
        private void GSMSGENLCTRS001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        /// <summary>
        /// Description: Event for row double click on the grid
        /// </summary>
        void OnGridRowDblClick(object sender, RowColEventArgs e)
        {
            ViewData();
        }

        /// <summary>
        /// Description: Assigned screen resource
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblContsizeCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CTRSCODE");
            lblContsizeName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CTRSNAME");
            lblContsizeNote.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CTRSNOTE");
            lblContsizeTEU.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CTRSTEU");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Common, "GSMS_MARKDELETED_TEXT");
        }

        /// <summary>
        /// Description: Do your best to dispose all opening object to release memory.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        /// <summary>
        /// Description: Build the Left Panel on the screen.
        /// The panel only build one time when the screen first open. Otherwise no.
        /// </summary>
        public override void BuildLeftPanel(Control panel)
        {
            // The panel must be a LeftPanel; any other Control type throws InvalidCastException on
            // this cast.
            LeftPanelManager.BuildPanel((Common.UI.LeftPanel)panel, DummyData.LeftPanelType.SearchData, "GSMSGENLCTRS001View");
        }

        /// <summary>
        /// Description: Search Contsize by condition
        /// </summary>
        public override void SearchData()
        {
            base.EndEditData();

            WorkingProcessHelper.Show();
            bool isFull;
            IList<Contsize> ret = _Presenter.GetContSizeList(out isFull);
            // This balances the Show() call above. Every Show() in this view is paired with one
            // decrement.
            WorkingProcessHelper.AmountItemInPool--;

            grdContSizeList.DataSource = ret;

            if (MethodsHelper.CheckDataAfterSearch(this, isFull, ret))
            {
                // In mark-deleted mode the IsDeleted flag on every row is reset to No. Rows the
                // user then ticks are the ones UndeleteData restores.
                if(OnlyMarkDelete)
                    grdContSizeList.SetAllIsDeletedFlag<Contsize>((byte)BoolStatus.No.GetHashCode());

                // Records the mode of the last search that passed the check. ViewData and
                // BuildToolbar read this field, not the checkbox, so ticking the box without
                // searching again changes neither.
                this._UndeleteStatus = OnlyMarkDelete;
            }

            // This runs whether or not the result check passed, and it uses the checkbox's current
            // state.
            MethodsHelper.EnableToolbar(this.grdContSizeList, OnlyMarkDelete);
        }

        /// <summary>
        /// Description: Build toolbar of screen from schema
        /// </summary>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.GridToolbar);
            // Uses the mode of the last search rather than the checkbox, so a rebuilt toolbar
            // matches what the grid is showing.
            MethodsHelper.EnableToolbar(grdContSizeList, _UndeleteStatus);
        }

        /// <summary>
        /// Description: Delete Contsize
        /// </summary>
        public override void DeleteData()
        {
            // Delete and undelete read the same IsDeleted flag. Only the current mode decides
            // which action a ticked row gets.
            List<Guid> deleteList = grdContSizeList.GetIsDeletedIdList<Contsize>();

            if (MethodsHelper.CheckDataForDelete(this, deleteList))
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteContSize(deleteList);
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

                // Deleted rows no longer match the active-record list, so they are dropped locally
                // instead of searching again.
                this.grdContSizeList.RemoveIsDeleteRows<Contsize>();
                MethodsHelper.EnableToolbar(this.grdContSizeList, OnlyMarkDelete);
            }
        }

        /// <summary>
        /// Description: Clear all screen data
        /// </summary>
        public override void ClearData()
        {
            _Presenter.ClearData();
            // An empty list, not null, so the grid stays bound with zero rows.
            grdContSizeList.DataSource = new List<Contsize>();

            MethodsHelper.EnableToolbar(this.grdContSizeList, OnlyMarkDelete);
        }

        /// <summary>
        /// Description: UnDelete master data ConSize
        /// </summary>
        public override void UndeleteData()
        {
            List<Guid> unDeleteList = grdContSizeList.GetIsDeletedIdList<Contsize>();

            if (MethodsHelper.CheckDataForUndelete(this, unDeleteList))
            {
                WorkingProcessHelper.Show();
                _Presenter.UndeleteContSize(unDeleteList);
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));

                // Restored rows no longer belong in the mark-deleted list, so they are dropped
                // from the grid.
                this.grdContSizeList.RemoveIsDeleteRows<Contsize>();
                MethodsHelper.EnableToolbar(this.grdContSizeList, OnlyMarkDelete);
            }
        }

        /// <summary>
        /// Description: Load client default data when screen is fist open
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            grdContSizeList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Description: Get title of parent tab
        /// </summary>
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTSIZELIST");
        }

        /// <summary>
        /// Description: Call detail screen to add new record
        /// </summary>
        public override void CreateNew()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTRS002View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        /// <summary>
        /// Description: Call detail screen to view data is selecting
        /// </summary>
        public override void ViewData()
        {
            //Don't allow view if currently viewing unDeleted data
            if(!_UndeleteStatus)
                if(MethodsHelper.CheckDataForView(this, this.grdContSizeList.Rows.Selected))
                {
                    WorkingProcessHelper.Show();

                    string screenId = typeof(GSMSGENLCTRS002View).FullName;
                    TabManager.LoadTabPageByID(screenId, "PELNEVIK.SMS.Console.View.General");

                    // The control is looked up by the same id just loaded. If none is found, the
                    // tab opens without data.
                    UserControlBase control = TabManager.GetUserControlBaseByID(screenId);
                    if (control != null)
                        control.LoadData(((Contsize)this.grdContSizeList.Rows.Selected[0].DataSource).ID);

                    WorkingProcessHelper.AmountItemInPool--;
                }
        }

        #region Summary Data
        
        /// <summary>
        /// Description: Contsize code condition
        /// </summary>
        public string ContsizeCode { get { return this.txtContsizeCode.Text.Trim(); } set { this.txtContsizeCode.Value = value; } }

        /// <summary>
        /// Description: Contsize name condition
        /// </summary>
        public string ContsizeName { get { return this.txtContsizeName.Text.Trim(); } set { this.txtContsizeName.Value = value; } }

        /// <summary>
        /// Description: Contsize Teu condition
        /// </summary>
        public byte ContsizeTEU
        {
            get
            {
                // An empty TEU box yields the NotSure code, which acts as "no TEU condition"
                // instead of a real size.
                return IsNull(this.txtContsizeTEU.Value, (byte)BoolStatus.NotSure.GetHashCode());
            }
            set
            {
                // Only the EmtyCode value clears the box. Any other byte is shown as its decimal
                // digits.
                if(value == SystemCode.EmtyCode.GetHashCode())
                    this.txtContsizeTEU.Text = string.Empty;
                else
                    this.txtContsizeTEU.Text = value.ToString();
            }
        }

        /// <summary>
        /// Description: Contsize note condition
        /// </summary>
        public string ContsizeNote { get { return this.txtContsizeNote.Text.Trim(); } set { this.txtContsizeNote.Value = value; } }

        /// <summary>
        /// Description: OnlyMarkDelete checkbox in the search conditions set or get the value from GSMSGENLCTRS001View markdeleted
        /// </summary>
        public bool OnlyMarkDelete { get { return this.chkShowMarkDeletedData.Checked; } set { this.chkShowMarkDeletedData.Checked = value; } }

        #endregion
    }
}
