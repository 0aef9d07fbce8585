/*
 * A port/city list screen that pairs with a presenter built in the constructor and handed this
 * view, so the presenter works through the IGSMSGENLPORT001View properties below. These properties
 * trim the text boxes, turn the check boxes into BoolStatus bytes and read the country combo.
 * Toolbar overrides search, clear, delete, undelete, refresh and open-detail over the grid, each
 * wrapping its presenter call between WorkingProcessHelper.Show and a decrement of
 * AmountItemInPool. A field records whether the grid holds mark-deleted rows, and that state
 * blocks opening the GSMSGENLPORT002View detail tab.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.UI.COne;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLPORT001View : UserControlBase, IGSMSGENLPORT001View
    {
        #region IView Members
        #region Property

        public string PortCityCode
        {
            get
            {
                return txtPortCityCode.Text.Trim();
            }
            set
            {
                txtPortCityCode.Text = value;
            }
        }
        public string PortCityName
        {
            get
            {
                return txtPortCityName.Text.Trim();
            }
            set
            {
                txtPortCityName.Text = value;
            }
        }
        public Guid PortCityCountry
        {
            get
            {
                // Reads WillChangeToValue rather than SelectedValue, passing Guid.Empty to IsNull
                // as the default. The value is the RefID column bound in LoadDataToComboCountry.
                return IsNull<Guid>(cbPortCityCountry.WillChangeToValue, Guid.Empty);
            }
            set
            {
                cbPortCityCountry.SelectedValue = value;
            }
        }
        public string PortCityInfo
        {
            get
            {
                return txtPortCityInfo.Text.Trim();
            }
            set
            {
                txtPortCityInfo.Text = value;
            }
        }
        public string PortCityRule
        {
            get
            {
                return txtPortCityRule.Text.Trim();
            }
            set
            {
                txtPortCityRule.Text = value;
            }
        }
        public byte? IsAir
        {
            get
            {
                // The enum's GetHashCode yields its underlying value, which is narrowed to a byte.
                // The getter always returns a value, never null, despite the nullable type.
                return (byte)(chkIsAir.Checked ? BoolStatus.True : BoolStatus.False).GetHashCode();
            }
        }
        public byte? IsSea
        {
            get
            {
                return (byte)(chkIsSea.Checked ? BoolStatus.True : BoolStatus.False).GetHashCode();
            }
        }
        /// <summary>
        /// Chi lay ra cac ban ghi xoa
        /// </summary>
        public bool OnlyMarkDelete
        {
            get
            {
                return chkShowMarkDeletedData.Checked;
            }
            set
            {
                chkShowMarkDeletedData.Checked = value;
            }
        }

        #endregion
        #endregion

        #region Private membbers

        /// <summary>
        /// Presenter
        /// </summary>
        private GSMSGENLPORT001Presenter _Presenter;
        /// <summary>
        /// True only after a search in mark-deleted mode passes its check; ViewData then refuses to
        /// open the detail tab, and BuildToolbar passes it to the grid.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region Constructor and initial load
        /// <summary>
        /// Hàm tạo
        /// </summary>
        public GSMSGENLPORT001View()
        {
            // The controls must exist before anything below touches them, and the presenter must
            // exist before AutoLoad, which calls _Presenter.AutoLoad.
            InitializeComponent();
            _UndeleteStatus = false;
            this._Presenter = new GSMSGENLPORT001Presenter(this);
            this.cbPortCityCountry.FormatAutoCompleteCombo();
            this.AssignedFromResource();
            this.AutoLoad();
        }
        #endregion

        #region Grid events

        /// <summary>
        /// Sự kiện khi bấm vào grid
        /// </summary>
        private void OnGridRowDblClick(object sender, RowColEventArgs e)
        {
            // Double-clicking a row goes through the same checks as the toolbar's view action.
            ViewData();
        }


        #endregion

        #region Overriding event
        /// <summary>
        /// Định dạng ngôn ngữ trên form
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblPortCityCountry.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_PORTCOUNTRY");
            lblPortCityCode.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_PORTCODE");
            lblPortCityInfo.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_PORTNOTE");
            lblPortCityName.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_PORTNAME");
            lblPortCityRule.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_PORTSHIPPINGRULE");
            chkIsAir.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_ISAIR");
            chkIsSea.Text = ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_ISSEA");
            // This key is read from the Common category, unlike the labels above, which use
            // Controls.
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Common, "GSMS_MARKDELETED_TEXT");
        }
        /// <summary>
        /// Reset Form
        /// </summary>
        protected override void DisposeForm()
        {
            // Once this runs, any override that calls _Presenter will hit a null reference.
            _Presenter = null;
        }
        /// <summary>
        /// Xây dựng panle
        /// </summary>
        /// <param name="panel"></param>
        public override void BuildLeftPanel(System.Windows.Forms.Control panel)
        {
            // The cast throws InvalidCastException if the host passes a control that is not a
            // LeftPanel.
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.Build, "GSMSGENLPORT001View");
        }

        /// <summary>
        /// Xây dựng toolbar
        /// </summary>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.ApplicationFeature);
            grdPortCityList.EnableToolbar(_UndeleteStatus);
        }
        /// <summary>
        /// Xóa dữ liệu
        /// </summary>
        public override void DeleteData()
        {
            //Check dữ liệu
            List<Guid> _LstSelected = grdPortCityList.GetIsDeletedIdList<PortCity>();
            // The IDs come from grid rows whose IsDeleted flag is set. That flag acts as the
            // selection mark, not as deleted state.
            if (MethodsHelper.CheckDataForDelete(this, _LstSelected))
            {
                WorkingProcessHelper.Show();
                _Presenter.DeletePortCities(_LstSelected);
                // Balances the Show call above; every presenter call in this class is bracketed
                // the same way.
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
                // Drops the rows just deleted from the grid without a new search, so the grid
                // reflects the change at once.
                grdPortCityList.RemoveIsDeleteRows<PortCity>();
                //Enable Toolbar
                grdPortCityList.EnableToolbar(OnlyMarkDelete);
            }
        }
        /// <summary>
        /// Clear dữ liệu
        /// </summary>
        public override void ClearData()
        {
            // Presenter-side clearing is followed by resetting the check boxes here, because IsAir
            // and IsSea have no setters. The grid gets an empty list instead of null.
            _Presenter.ClearData();
            chkIsAir.Checked = false;
            chkIsSea.Checked = false;
            grdPortCityList.DataSource = new List<PortCity>();
            grdPortCityList.EnableToolbar(OnlyMarkDelete);
        }
        /// <summary>
        /// Khôi phục dữ liệu
        /// </summary>
        public override void UndeleteData()
        {
            //Check dữ liệu
            List<Guid> _LstSelected = grdPortCityList.GetIsDeletedIdList<PortCity>();
            // Uses the same IsDeleted-flagged rows as DeleteData, but sends them to the
            // presenter's undelete call.
            if (MethodsHelper.CheckDataForUndelete(this, _LstSelected))
            {
                WorkingProcessHelper.Show();
                _Presenter.UndeletePortCities(_LstSelected);
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));
                grdPortCityList.RemoveIsDeleteRows<PortCity>();
                //Enable Toolbar
                grdPortCityList.EnableToolbar(OnlyMarkDelete);
            }
        }
        /// <summary>
        /// Tìm kiếm dữ liệu
        /// </summary>
        public override void SearchData()
        {
            WorkingProcessHelper.Show();
            bool _CheckReadingState;
            // The presenter reports through the out flag whether reading succeeded. MethodsHelper
            // uses that flag together with the list below.
            IList<PortCity> _LstPortCities = _Presenter.GetPortCityList(out _CheckReadingState);
            WorkingProcessHelper.AmountItemInPool--;
            // The result is bound before the check, so an empty or failed result still replaces
            // the previous grid contents.
            grdPortCityList.DataSource = _LstPortCities;

            if (MethodsHelper.CheckDataAfterSearch(this, _CheckReadingState, _LstPortCities))
            {
                if (OnlyMarkDelete)
                {
                    // In mark-deleted mode every row's IsDeleted flag is reset to False. No row
                    // starts out marked for undelete.
                    grdPortCityList.SetAllIsDeletedFlag<PortCity>((byte)BoolStatus.False.GetHashCode());
                }
                // Set only when the check passes, so a failed search keeps the previous mode.
                _UndeleteStatus = OnlyMarkDelete;
            }

            grdPortCityList.EnableToolbar(OnlyMarkDelete);
        }
        /// <summary>
        /// Load dữ liệu đầu trang
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // The combo is filled before the grid so the country lookup is in place when rows
            // appear.
            LoadDataToComboCountry();
            grdPortCityList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }
        /// <summary>
        /// Refresh dữ liệu
        /// </summary>
        public override void RefreshData()
        {
            WorkingProcessHelper.Show();
            // Only the country combo is reloaded; the grid keeps its rows until the next search.
            LoadDataToComboCountry();
            WorkingProcessHelper.AmountItemInPool--;
        }
        /// <summary>
        /// Lấy tên tab
        /// </summary>
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Controls, "GSMS_GENERAL_PORTCITYLIST");
        }
        /// <summary>
        /// Tạo mới dữ liệu
        /// </summary>
        public override void CreateNew()
        {
            // Opens an empty detail tab. Unlike ViewData, it passes true and loads no record.
            TabManager.LoadTabPageByID(typeof(GSMSGENLPORT002View).FullName, "PELNEVIK.SMS.Console.View.General", true, null, new object[0]);
        } 
        /// <summary>
        /// Sửa dữ liệu
        /// </summary>
        public override void ViewData()
        {
            // Only the first selected row's PortCity ID is sent to the detail tab; any extra
            // selected rows are ignored.
            if (!_UndeleteStatus && MethodsHelper.CheckDataForView(this, grdPortCityList.Rows.Selected))
            {
                WorkingProcessHelper.Show();
                string _ViewName = typeof(GSMSGENLPORT002View).FullName;
                TabManager.LoadTabPageByID(_ViewName, "PELNEVIK.SMS.Console.View.General", null, new object[0]);
                UserControlBase _UCView = TabManager.GetUserControlBaseByID(_ViewName);
                // LoadData runs only if the tab lookup finds the control by its full type name.
                if (_UCView != null)
                {
                    _UCView.LoadData((grdPortCityList.Rows.Selected[0].DataSource as PortCity).ID);
                }
                WorkingProcessHelper.AmountItemInPool--;
            }
        }
        #endregion

        #region Private method
        /// <summary>
        /// Binding dữ liệu vào combo
        /// </summary>
        private void LoadDataToComboCountry()
        {
            // Shows CountryName and stores RefID as the value, which is what PortCityCountry
            // returns. The two dictionary entries set localized captions for the code and name
            // columns.
            this.cbPortCityCountry.BindingDataToCombo("CountryName", "RefID",
                new Dictionary<string, string> {
                { "CountryCode",ResManager.GetString(ResCategory.Controls,"GSMS_GENERAL_COUNTRYCODE") },
                { "CountryName",ResManager.GetString(ResCategory.Controls,"GSMS_GENERAL_COUNTRYNAME") }},
                DataManager.CountryGetListForCombo());
        }

        #endregion

    }
}
