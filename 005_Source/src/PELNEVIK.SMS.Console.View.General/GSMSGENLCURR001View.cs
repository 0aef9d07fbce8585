/*
 * Shows a grid of currency records and lets the user search, delete, undelete, clear, open or
 * create them, with a check box that switches the search to records already marked deleted. The
 * shell calls the overridden methods, and the presenter, built with this view, reads the criteria
 * through the IGSMSGENLCURR001View properties and returns or changes the data. _UndeleteStatus
 * records the mode of the last accepted search, and that mode drives toolbar enabling and blocks
 * opening a record. Most presenter calls sit between WorkingProcessHelper.Show and a decrement of
 * AmountItemInPool, so the two steps must stay paired.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.View.General
{
	internal partial class GSMSGENLCURR001View : UserControlBase, IGSMSGENLCURR001View
	{
		#region <<member variables>>
		private GSMSGENLCURR001Presenter _Presenter;
		/// <summary>
		/// Changed only after a search passes CheckDataAfterSearch, so ticking or clearing the
		/// check box alone does not change it until the next accepted search.
		/// </summary>
		private bool _UndeleteStatus;
		#endregion

		#region <<constructors>>
		public GSMSGENLCURR001View()
		{
			InitializeComponent();
            // The presenter gets this view so it can read the criteria properties below and send
            // results back.
            _Presenter = new GSMSGENLCURR001Presenter(this);
            AssignedFromResource();
            // Typed as byte with format "#0"; together with the designer's MaxLength of 1, the box
            // holds a single digit such as 2.
            C1TextboxHelper.FormatNumericTextbox<byte>(txtCurrencyDigit, "#0");
		}
		#endregion

        private void GSMSGENLCURR001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        private void OnGridRowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            ViewData();
        }

        #region <<overridden methods>>
        protected override void AssignedFromResource()
        {
            lblCurrencyCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CURRENCYCODE");
            lblCurrencyName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CURRENCYNAME");
            lblCurrencyNote.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CURRENCYNOTE");
            lblCurrencyDigit.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CURRENCYDIGITS");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.SMS, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, View.Common.DummyData.LeftPanelType.SearchMessagePanel, "GSMSGENLCURR001View");
        }

        public override void SearchData()
        {
            this.EndEditData();
            WorkingProcessHelper.Show();

            // Set by the presenter when the result exceeds its record limit; CheckDataAfterSearch
            // uses it to decide whether the result is accepted.
            bool isOverLimitRecord = false;
            IList<Currency> result = _Presenter.GetCurrencyList(out isOverLimitRecord);
            WorkingProcessHelper.AmountItemInPool--;

            grdCurrencyList.DataSource = result;
            if (MethodsHelper.CheckDataAfterSearch(this, isOverLimitRecord, result))
            {
                // In marked-deleted mode every row's IsDeleted flag is reset to BoolStatus.No, so
                // no row starts out selected for undelete.
                if (OnlyMarkDelete)
                {
                    grdCurrencyList.SetAllIsDeletedFlag<Currency>((byte)BoolStatus.No);
                }
                _UndeleteStatus = OnlyMarkDelete;
            }

            // Uses the live check box value, while BuildToolbar uses _UndeleteStatus, so the two
            // can differ after the box is toggled without a new search.
            MethodsHelper.EnableToolbar(grdCurrencyList, OnlyMarkDelete);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, View.Common.DummyData.ToolbarType.DefaultToolbar);
            MethodsHelper.EnableToolbar(grdCurrencyList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // The rows whose IsDeleted flag is set in the grid form the selection; UndeleteData
            // reads the same flag.
            List<Guid> idList = grdCurrencyList.GetIsDeletedIdList<Currency>();
            if (MethodsHelper.CheckDataForDelete(this, idList))
            {
                WorkingProcessHelper.Show();

                _Presenter.DeleteCurrencies(idList);
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.COMMON, "COMMON_DELETE_SUCCESS"));
                // The affected rows are removed from the grid directly, with no new search.
                grdCurrencyList.RemoveIsDeleteRows<Currency>();
                MethodsHelper.EnableToolbar(grdCurrencyList, OnlyMarkDelete);
            }
        }

        public override void ClearData()
        {
            _Presenter.ClearData();
            // The grid is cleared by binding an empty list.
            grdCurrencyList.DataSource = new List<Currency>();
            MethodsHelper.EnableToolbar(grdCurrencyList, OnlyMarkDelete);
        }
        
        public override void UndeleteData()
        {
            List<Guid> idList = grdCurrencyList.GetIsDeletedIdList<Currency>();
            if (MethodsHelper.CheckDataForUndelete(this, idList))
            {
                WorkingProcessHelper.Show();

                _Presenter.UndeleteCurrencies(idList);
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.COMMON, "COMMON_UNDELETE_SUCCESS"));
                grdCurrencyList.RemoveIsDeleteRows<Currency>();

                MethodsHelper.EnableToolbar(grdCurrencyList, OnlyMarkDelete);
            }
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // Runs on Load and leaves _UndeleteStatus and the toolbar untouched.
            grdCurrencyList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CURRENCYLIST");
        }

        public override void CreateNew()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCURR002View).FullName, "PELNEVIK.SMS.Console.View.General", true, null);
        }

        public override void ViewData()
        {
            // Blocked while the last accepted search was in marked-deleted mode; otherwise the
            // detail tab is opened and given the ID of the first selected row.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdCurrencyList.Rows.Selected))
            {
                WorkingProcessHelper.Show();

                var id = typeof(GSMSGENLCURR002View).FullName;
                TabManager.LoadTabPageByID(id, "PELNEVIK.SMS.Console.View.General");
                var userControlBase = TabManager.GetUserControlBaseByID(id);
                // If no tab is found for the ID, nothing is loaded, but the progress counter is
                // still decremented.
                if (userControlBase != null)
                {
                    userControlBase.LoadData(((Currency)grdCurrencyList.Rows.Selected[0].DataSource).ID);
                }

                WorkingProcessHelper.AmountItemInPool--;
            }
        }
        #endregion

        #region <<IGSMSGENLCURR001View>>
        public string CurrencyCode
        {
            get
            {
                // The getters trim the text and the setters store it as given, so a value written
                // then read back can differ by its surrounding spaces.
                return txtCurrencyCode.Text.Trim();
            }
            set
            {
                txtCurrencyCode.Text = value;
            }
        }

        public string CurrencyName
        {
            get
            {
                return txtCurrencyName.Text.Trim();
            }
            set
            {
                txtCurrencyName.Text = value;
            }
        }

        public byte CurrencyDigit
        {
            get
            {
                // An empty box gives BoolStatus.NA as a marker, and the setter maps NA back to
                // empty text, while 2 round-trips as "2".
                return IsNull(this.txtCurrencyDigit.Value, (byte)BoolStatus.NA);
            }
            set
            {
                this.txtCurrencyDigit.Text = value == (byte)BoolStatus.NA ? string.Empty : value.ToString();
            }
        }

        public string CurrencyNote
        {
            get
            {
                return txtCurrencyNote.Text.Trim();
            }
            set
            {
                txtCurrencyNote.Text = value;
            }
        }

        public bool OnlyMarkDelete
        {
            get
            {
                // Read live from the check box; SearchData and the delete handlers query it at
                // call time.
                return chkShowMarkDeletedData.Checked;
            }
            set
            {
                chkShowMarkDeletedData.Checked = value;
            }
        }
        #endregion

    }
}
