/*
 * Edits one user-code list in place in a grid, with the type fixed by UserCodeType. _UserCodeList
 * is both the grid source and the list exposed to the presenter through UserCodeList. DataChanged
 * tracks unsaved edits: OK saves through the presenter only when it is set, and Cancel reloads
 * only when it is set. OK also returns the selected row in ReturnObject.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Dialog editing the user code list the presenter saves (add, change, remove rows); OK returns the chosen row.
    /// </summary>
    internal partial class GSMSGENLCTCT010View : FormBase, IGSMSGENLCTCT010View
    {
        #region Field Declaration

        /// <summary>
        /// Used both to load the list and to stamp the type on rows added by btnAdd_Click.
        /// </summary>
        private const int UserCodeType = (int)Entity.Common.UserCode.Location;

        private GSMSGENLCTCT010Presenter _Presenter;
        private List<UserCode> _UserCodeList;

        #endregion

        #region Constructor

        public GSMSGENLCTCT010View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLCTCT010Presenter(this);

            AssignFromResource();
            LoadUserCodeList();
        }

        #endregion

        #region Properties

        public List<UserCode> UserCodeList
        {
            get { return _UserCodeList; }
        }

        public UserCode ReturnObject { get; private set; }

        public bool DataChanged { get; set; }

        #endregion

        #region Protected Methods

        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EDIT_THIS_LIST");
            btnAdd.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_ADD");
            btnDelete.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_DELETE");
            btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            EnviromentVariables.ActiveFormName = this.Name;
        }

        #endregion

        #region Event Handle

        private void LoadUserCodeList()
        {
            // A null result becomes an empty list so Add and Remove work; each load also clears
            // DataChanged.
            _UserCodeList = DataManager.GetUserCodeList(UserCodeType) ?? new List<UserCode>();
            grdUserCode.DataSource = _UserCodeList;
            DataChanged = false;
        }

        private void grdUserCode_CellChanged(object sender, RowColEventArgs e)
        {
            DataChanged = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The grid is rebound after each list change. Rows.Count - 1 is the last row counting
            // the fixed header rows, so the cursor lands on the new row.
            _UserCodeList.Add(new UserCode { UserCodeType = UserCodeType });
            grdUserCode.DataSource = _UserCodeList;
            grdUserCode.Row = grdUserCode.Rows.Count - 1;
            DataChanged = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A Row below Rows.Fixed means the cursor is on a header row or on no row, so there is
            // nothing to remove.
            if (grdUserCode.Row < grdUserCode.Rows.Fixed)
            {
                return;
            }

            _UserCodeList.Remove((UserCode)grdUserCode.Rows[grdUserCode.Row].DataSource);
            grdUserCode.DataSource = _UserCodeList;
            DataChanged = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // ReturnObject is null when no data row is selected.
            ReturnObject = grdUserCode.Row >= grdUserCode.Rows.Fixed ? (UserCode)grdUserCode.Rows[grdUserCode.Row].DataSource : null;

            if (DataChanged)
            {
                // Rows with both Code and Name empty, such as an added row never filled in, are
                // dropped before the presenter saves; a row with only one of them filled is kept.
                _UserCodeList.RemoveAll(u => string.IsNullOrEmpty(u.Code) && string.IsNullOrEmpty(u.Name));
                _Presenter.UpdateUserCodeList();
                DataChanged = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (DataChanged)
            {
                // Reloading replaces the edited list with what DataManager returns, discarding
                // unsaved changes.
                LoadUserCodeList();
            }
        }

        #endregion
    }
}
