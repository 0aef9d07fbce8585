/*
 * Provides the contact-group list screen. Three text fields and a checkbox are exposed through the
 * interface properties, and a grid shows the groups that are returned. The constructor hands this
 * view to its presenter. The base-class hooks (search, delete, undelete, clear, view, create) pass
 * the data work to that presenter, while this class updates the grid and toolbar. _UndeleteStatus
 * records whether the last accepted search was in mark-deleted mode, and it controls double-click
 * viewing and the toolbar state. Each busy section calls WorkingProcessHelper.Show before its work
 * and decrements AmountItemInPool after it.
 */
#region General
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;

using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Console.View.Common.DummyData;

#endregion

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCGRP001View : UserControlBase, IGSMSGENLCGRP001View
    {
        #region private - variable

        private GSMSGENLCGRP001Presenter _Presenter;
        /// <summary>
        /// True only after a mark-deleted search passed the result check, and left unchanged when
        /// the check fails. ViewData and BuildToolbar therefore follow the last accepted search,
        /// not the checkbox's current state.
        /// </summary>
        private bool _UndeleteStatus;

        #endregion

        #region public - properties

        /// <summary>
        /// Mã nhóm khách hàng.
        /// </summary>
        public string GroupCode
        {
            // The getter trims whitespace but the setter stores the value as given, so "  A1 " set
            // here reads back as "A1".
            get { return txtGroupCode.Text.Trim(); }
            set { txtGroupCode.Text = value; }
        }

        /// <summary>
        /// Tên nhóm khách hàng.
        /// </summary>
        public string GroupName
        {
            get { return txtGroupName.Text.Trim(); }
            set { txtGroupName.Text = value; }
        }

        /// <summary>
        /// Ghi chú.
        /// </summary>
        public string GroupNote
        {
            get { return txtGroupNote.Text.Trim(); }
            set { txtGroupNote.Text = value; }
        }

        /// <summary>
        /// Danh sách chỉ bao gồm dữ liệu đã xóa.
        /// </summary>
        public bool OnlyMarkDelete
        {
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Hàm khởi tạo mặc định
        /// </summary>
        public GSMSGENLCGRP001View()
        {
            InitializeComponent();
            _UndeleteStatus = false;
            // Created after InitializeComponent so that the presenter and AssignedFromResource
            // find the controls already built; the presenter receives this view as its
            // IGSMSGENLCGRP001View.
            _Presenter = new GSMSGENLCGRP001Presenter(this);
            AssignedFromResource();
        }

        #endregion

        #region Event

        private void GSMSGENLCGRP001View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        private void OnGridRowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            ViewData();
        }
        #endregion

        #region Method
        #region Base

        protected override void AssignedFromResource()
        {
            /* Label */
            lblGroupCode.Text = ResManager.GetString(ResCategory.LanguageData, "GSMS_GENERAL_CGRPCODE");
            lblGroupName.Text = ResManager.GetString(ResCategory.LanguageData, "GSMS_GENERAL_CGRPNAME");
            lblGroupNote.Text = ResManager.GetString(ResCategory.LanguageData, "GSMS_GENERAL_CGRPNOTE");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Common, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel(panel as LeftPanel, LeftPanelType.SearchAndAdvanceSearchPanel, "GSMSGENLCGRP001View");
        }

        public override void SearchData()
        {
            WorkingProcessHelper.Show();

            bool status;
            // The returned list and status together decide, through CheckDataAfterSearch, whether
            // the result is accepted.
            IList<GroupOfContact> lstCGroup = _Presenter.GetGroupList(out status);
            WorkingProcessHelper.AmountItemInPool--;

            // Bound before the check, so the grid shows whatever the presenter returned even if
            // the check rejects it.
            grdContactGroupList.DataSource = lstCGroup;

            if (MethodsHelper.CheckDataAfterSearch(this, status, lstCGroup))
            {
                if (OnlyMarkDelete)
                {
                    // GetHashCode on an enum member yields its underlying value. That value is
                    // narrowed to a byte and written as the IsDeleted flag of every row, so
                    // UndeleteData picks up each listed row unless the user clears its flag.
                    grdContactGroupList.SetAllIsDeletedFlag<GroupOfContact>((byte)BoolStatus.True.GetHashCode());
                }
                _UndeleteStatus = OnlyMarkDelete;
            }

            // Runs whether or not the check passed, and uses the checkbox state rather than
            // _UndeleteStatus.
            MethodsHelper.EnableToolbar(grdContactGroupList, OnlyMarkDelete);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Grid);
            // Uses _UndeleteStatus rather than the checkbox, so a rebuilt toolbar matches the last
            // accepted search.
            MethodsHelper.EnableToolbar(grdContactGroupList, _UndeleteStatus);
        }

        public override void DeleteData()
        {
            // Collects only the IDs of rows whose IsDeleted flag is set; CheckDataForDelete
            // decides whether the delete goes ahead.
            List<Guid> listResult = grdContactGroupList.GetIsDeletedIdList<GroupOfContact>();
            if (MethodsHelper.CheckDataForDelete(this, listResult))
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteGroups(listResult);
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
                // The deleted rows are removed from the grid directly after the presenter call,
                // with no new search.
                grdContactGroupList.RemoveIsDeleteRows<GroupOfContact>();
                MethodsHelper.EnableToolbar(grdContactGroupList, OnlyMarkDelete);
            }
        }

        public override void ClearData()
        {
            _Presenter.ClearData();

            // Clears the grid without querying the presenter.
            grdContactGroupList.DataSource = new List<GroupOfContact>();
            MethodsHelper.EnableToolbar(grdContactGroupList, OnlyMarkDelete);
        }

        public override void UndeleteData()
        {
            List<Guid> listResult = grdContactGroupList.GetIsDeletedIdList<GroupOfContact>();
            if (MethodsHelper.CheckDataForUndelete(this, listResult))
            {
                WorkingProcessHelper.Show();
                _Presenter.UndeleteGroups(listResult);

                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));
                // As in DeleteData, the restored rows leave the mark-deleted list locally rather
                // than through a new search.
                grdContactGroupList.RemoveIsDeleteRows<GroupOfContact>();
                MethodsHelper.EnableToolbar(grdContactGroupList, OnlyMarkDelete);
            }
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.LanguageData, "GSMS_GENERAL_CGRPLIST");
        }

        #endregion

        #region Extension

        public override void CreateNew()
        {
            // Opens the detail view with no record; ViewData opens the same view and then loads a
            // record into it.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCGRP002View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            // Called from the Load event, so the grid is filled before any explicit search;
            // _UndeleteStatus is not touched here.
            grdContactGroupList.DataSource = _Presenter.AutoLoad();
            WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ViewData()
        {
            // Double-click viewing is disabled while the grid holds an accepted mark-deleted list.
            if (_UndeleteStatus)
            {
                return;
            }

            if (MethodsHelper.CheckDataForView(this, grdContactGroupList.Rows.Selected))
            {
                WorkingProcessHelper.Show();

                // tạo view tab mới
                var viewName = typeof(GSMSGENLCGRP002View).FullName;
                TabManager.LoadTabPageByID(viewName, "PELNEVIK.SMS.Console.View.General");

                // lấy ra view vừa tạo và xử lý bind dữ liệu
                var panel = TabManager.GetUserControlBaseByID(viewName);
                // The tab is looked up by the same type name it was loaded with. If none is found,
                // no record is loaded, but the busy counter is still decremented.
                if (panel != null)
                {
                    // Only the first selected row is opened, identified by the ID of its bound
                    // GroupOfContact.
                    panel.LoadData(((GroupOfContact)grdContactGroupList.Rows.Selected[0].DataSource).ID);
                }

                WorkingProcessHelper.AmountItemInPool--;
            }
        }
        #endregion
        #endregion
    }
}
