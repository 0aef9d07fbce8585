/*
 * A country list screen: text fields and a region combo sit above a grid of Country rows, with a
 * checkbox that switches the screen to rows marked as deleted. The constructor builds the
 * controls, then hands this instance to a presenter as its view interface, and the public
 * properties give the presenter the trimmed field values. Each presenter or data call is wrapped
 * between WorkingProcessHelper.Show and a decrement of WorkingProcessHelper.AmountItemInPool. The
 * _UndeleteStatus field is set by SearchData and read later by BuildToolbar and ViewData, so those
 * two act on the mode of the last accepted search rather than on the checkbox as it stands now.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1List;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

#endregion Using Directives

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Class that holds the defenition of all UI elements
    /// of the Country List Form.
    /// </summary>
    internal partial class GSMSGENLCTRY001View : UserControlBase, IGSMSGENLCTRY001View
    {
        #region Public Constructors

        /// <summary>
        /// Initialize a new instant of the Form.
        /// </summary>
        public GSMSGENLCTRY001View()
        {
            // Must run first, because every later step touches the controls it creates.
            InitializeComponent();
            // The presenter must exist before AutoLoad below, which calls _Presenter.AutoLoad.
            _Presenter = new GSMSGENLCTRY001Presenter(this);
            // The combo is formatted before AutoLoad binds region data to it through
            // LoadDataToComboRegion.
            C1ComboExHelper.FormatAutoCompleteCombo(cbRegionName);
            AssignedFromResource();
            AutoLoad();
        }

        #endregion Public Constructors

        #region Private Methods

        private void OnGridRowDblClick(object sender, RowColEventArgs e)
        {
            // A double click takes the same path as the view command, so the same guards in
            // ViewData apply.
            ViewData();
        }

        #endregion Private Methods

        #region Protected Methods

        /// <summary>
        /// Assign UI elements from resources.
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblCountryCode.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYCODE");
            lblCountryName.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYNAME");
            lblCountryDesc.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYNOTE");
            lblRegionName.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYREGIONNAME");
            lblShippingRule.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYSHIPPINGRULE");
            lblCountryTelCode.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYTEL");
            lbl3DigitCode.Text = ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRY3DIGITCODE");

            // Unlike the labels above, which read the CommonModuleName category, the checkbox text
            // comes from the Text resource category.
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Text, "GSMS_MARKDELETED_TEXT");
        }

        /// <summary>
        /// Dispose this form.
        /// </summary>
        protected override void DisposeForm()
        {
            // After this, any member that calls _Presenter would fail with a null reference.
            _Presenter = null;
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Build the left panel.
        /// </summary>
        /// <param name="panel">Panel of this form.</param>
        public override void BuildLeftPanel(Control panel)
        {
            // The left panel is keyed by this view's type name passed as a string.
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.GSMS_GENERAL_COUNTRY_LIST, "GSMSGENLCTRY001View");
        }

        /// <summary>
        /// Get data and load to grid.
        /// </summary>
        public override void SearchData()
        {
            WorkingProcessHelper.Show();
            bool hasLoadAllData;
            // hasLoadAllData comes back from the presenter and is passed with the list to
            // CheckDataAfterSearch.
            IList<Country> countryList = _Presenter.GetCountryList(out hasLoadAllData);
            WorkingProcessHelper.AmountItemInPool--;

            // The grid is bound before the check, so the result shows even when the check fails.
            grdCountryList.DataSource = countryList;

            // Only when the check passes: in mark-deleted mode every row gets its deletion flag
            // set to the byte taken from BoolStatus.True, and _UndeleteStatus takes the current
            // mode. If the check fails, _UndeleteStatus keeps its earlier value.
            if (MethodsHelper.CheckDataAfterSearch(this, hasLoadAllData, countryList))
            {
                if (this.OnlyMarkDelete)
                {
                    grdCountryList.SetAllIsDeletedFlag<Country>((byte)BoolStatus.True.GetHashCode());
                }
                _UndeleteStatus = this.OnlyMarkDelete;
            }

            // Runs whether or not the check passed, using the checkbox as it is now.
            MethodsHelper.EnableToolbar(grdCountryList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Build the Tool Bar.
        /// </summary>
        /// <param name="toolStrip">Tool Bar.</param>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.GSMS_GENERAL_COUNTRY_LIST);
            // Uses _UndeleteStatus, not OnlyMarkDelete, so a rebuilt toolbar matches the last
            // accepted search even if the checkbox was toggled since.
            MethodsHelper.EnableToolbar(grdCountryList, _UndeleteStatus);
        }

        /// <summary>
        /// Delete current data.
        /// </summary>
        public override void DeleteData()
        {
            // Collects the IDs of rows whose deletion flag is set; CheckDataForDelete decides
            // whether to go on with that list, including when it is empty.
            List<Guid> deleteIDList = grdCountryList.GetIsDeletedIdList<Country>();
            if (MethodsHelper.CheckDataForDelete(this, deleteIDList))
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteCountries(deleteIDList);
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

                // After the presenter returns, the flagged rows are dropped from the grid locally
                // instead of searching again.
                grdCountryList.RemoveIsDeleteRows<Country>();
                MethodsHelper.EnableToolbar(grdCountryList, this.OnlyMarkDelete);
            }
        }

        /// <summary>
        /// Clear current data in the screen.
        /// </summary>
        public override void ClearData()
        {
            _Presenter.ClearData();
            // The grid gets a new empty list rather than null.
            grdCountryList.DataSource = new List<Country>();
            MethodsHelper.EnableToolbar(grdCountryList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Undelete current data.
        /// </summary>
        public override void UndeleteData()
        {
            // Uses the same flagged-row list as DeleteData. After a mark-deleted search,
            // SearchData has flagged every row, so all of them are undeleted unless the user
            // clears some flags first.
            List<Guid> deleteIDList = grdCountryList.GetIsDeletedIdList<Country>();
            if (MethodsHelper.CheckDataForUndelete(this, deleteIDList))
            {
                WorkingProcessHelper.Show();
                _Presenter.UndeleteCountries(deleteIDList);
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));

                grdCountryList.RemoveIsDeleteRows<Country>();
                MethodsHelper.EnableToolbar(grdCountryList, this.OnlyMarkDelete);
            }
        }

        /// <summary>
        /// When user click [Country List] link on the Left Panel.
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // The region combo is filled before the grid is bound. Unlike SearchData, there is no
            // CheckDataAfterSearch call and _UndeleteStatus is left unchanged.
            LoadDataToComboRegion();
            grdCountryList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Refresh data.
        /// </summary>
        public override void RefreshData()
        {
            WorkingProcessHelper.Show();
            // Only the region combo is reloaded; the grid keeps its rows.
            LoadDataToComboRegion();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// The tab name.
        /// </summary>
        /// <returns>Tab name</returns>
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_COUNTRYLIST");
        }

        /// <summary>
        /// Create new data.
        /// </summary>
        public override void CreateNew()
        {
            // Opens the GSMSGENLCTRY002View tab without loading any country into it.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTRY002View).FullName, "PELNEVIK.SMS.Console.View.General", true, null);
        }

        /// <summary>
        /// View current data.
        /// </summary>
        public override void ViewData()
        {
            // Blocked while the last accepted search was in mark-deleted mode. Otherwise the
            // selection goes through CheckDataForView, and only the first selected row is opened.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdCountryList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                var tabId = typeof(GSMSGENLCTRY002View).FullName;
                TabManager.LoadTabPageByID(tabId, "PELNEVIK.SMS.Console.View.General", (string)null);
                var userCtr = TabManager.GetUserControlBaseByID(tabId);
                // If the tab control cannot be found, nothing is loaded, but the progress counter
                // is still lowered below.
                if (userCtr != null)
                {
                    userCtr.LoadData(((Country)grdCountryList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }

        private void LoadDataToComboRegion()
        {
            // The combo shows RegionName and uses RefID as its value. It gets resource headers for
            // the RegionCode and RegionName columns, and its rows come from
            // DataManager.RegionGetListForCombo.
            C1ComboExHelper.BindingDataToCombo(cbRegionName, "RegionName", "RefID", new Dictionary<string, string>{ { "RegionCode", ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_REGIONCODE") }, { "RegionName", ResManager.GetString(ResCategory.CommonModuleName, "GSMS_GENERAL_REGIONNAME") } }, DataManager.RegionGetListForCombo());
        }

        #endregion Public Methods

        #region Public Properties

        /// <summary>
        /// Gets or sets Country code.
        /// </summary>
        public string CountryCode
        {
            // The text getters trim and the setters store the value as given, so " AB " set here
            // reads back as "AB".
            get { return txtCountryCode.Text.Trim(); }
            set { txtCountryCode.Text = value; }
        }

        /// <summary>
        /// Gets or sets country 3 digit code.
        /// </summary>
        public string Country3DigitCode
        {
            get { return txt3DigitCode.Text.Trim(); }
            set { txt3DigitCode.Text = value; }
        }

        /// <summary>
        /// Gets or sets Country Name.
        /// </summary>
        public string CountryName
        {
            get { return txtCountryName.Text.Trim(); }
            set { txtCountryName.Text = value; }
        }

        /// <summary>
        /// Gets or sets Region ID.
        /// </summary>
        public Guid RegionID
        {
            // Reads WillChangeToValue rather than SelectedValue and passes Guid.Empty to IsNull as
            // the fallback; the setter writes SelectedValue.
            get { return IsNull<Guid>(cbRegionName.WillChangeToValue, Guid.Empty); }
            set { cbRegionName.SelectedValue = value; }
        }

        /// <summary>
        /// Gets or sets Country Telephone Code.
        /// </summary>
        public string CountryTelCode
        {
            get { return txtCountryTelCode.Text.Trim(); }
            set { txtCountryTelCode.Text = value; }
        }

        /// <summary>
        /// Gets or sets Shipping Rule.
        /// </summary>
        public string ShippingRule
        {
            get { return txtShippingRule.Text.Trim(); }
            set { txtShippingRule.Text = value; }
        }

        /// <summary>
        /// Gets or sets Country Description.
        /// </summary>
        public string CountryDesc
        {
            get { return txtCountryDesc.Text.Trim(); }
            set { txtCountryDesc.Text = value; }
        }

        /// <summary>
        /// Gets or sets a flag that only show deleted data on grid.
        /// </summary>
        public bool OnlyMarkDelete
        {
            // Read live from the checkbox, so SearchData, DeleteData, UndeleteData and ClearData
            // all use the state it has at the moment they are called.
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }
        #endregion Public Properties
    }
}
