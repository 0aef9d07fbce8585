/*
 * Edits the area-of-interest system codes loaded through DataManager, in a grid bound directly to
 * _SystemCodeList. Add and Delete change the list in memory and rebind the grid, while cell edits
 * set _DataChanged through CellChanged. OK drops rows without a name and has the presenter save,
 * but only when something changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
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
    /// Dialog editing the area of interest list of the contacts (add, rename, remove rows); OK saves it.
    /// </summary>
    internal partial class DialogAreaOfInterest : FormBase, IAreaOfInterest
    {
        #region Field Declaration

        /// <summary>
        /// Every added row takes this type.
        /// </summary>
        private const int SystemCodeType = (int)Entity.Common.SystemCode.MDM_Partner_AreaOfInterest;

        private AreaOfInterestPresenter _Presenter;
        private List<SystemCode> _SystemCodeList;
        /// <summary>
        /// Set by any cell edit, add or delete, and cleared after a save; OK does nothing while it
        /// is false.
        /// </summary>
        private bool _DataChanged;

        #endregion

        #region Constructor

        public DialogAreaOfInterest()
        {
            InitializeComponent();

            _Presenter = new AreaOfInterestPresenter(this);

            AssignFromResource();
            // A null result becomes an empty list, so Add can compute codes and the grid always
            // has a source.
            _SystemCodeList = DataManager.GetSystemCodeList(SystemCodeType) ?? new List<SystemCode>();
            grdSystemCode.DataSource = _SystemCodeList;
        }

        #endregion

        #region Properties

        public List<SystemCode> SystemCodeList
        {
            get { return _SystemCodeList; }
        }

        /// <summary>
        /// The list for the contact's combo (without the "nothing" code).
        /// </summary>
        public List<SystemCode> ReturnSystemCodeList
        {
            // Each read builds a new list, so callers can change it without touching the grid's
            // list.
            get { return _SystemCodeList.Where(p => p.Code != (byte)Entity.Common.SystemCode._NetNothing).ToList(); }
        }

        #endregion

        #region Protected Methods

        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTAREAOFINTEREST");
            btnAdd.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_ADD");
            btnDelete.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_DELETE");
            btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Records this dialog's name each time it is activated.
            EnviromentVariables.ActiveFormName = this.Name;
        }

        #endregion

        #region Event Handle

        private void grdSystemCode_CellChanged(object sender, RowColEventArgs e)
        {
            _DataChanged = true;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Example: codes 1, 2 and 5 give 6, and an empty list gives 1. The sum is an int cast
            // back to byte, so a highest code of 255 wraps to 0 in the default unchecked context.
            byte code = (byte)(_SystemCodeList.Count == 0 ? 1 : _SystemCodeList.Max(p => p.Code) + 1);
            _SystemCodeList.Add(new SystemCode { SystemCodeType = SystemCodeType, Code = code });
            // List<T> raises no change notifications, so the grid is rebound to show the added
            // row.
            grdSystemCode.DataSource = _SystemCodeList;
            grdSystemCode.Row = grdSystemCode.Rows.Count - 1;
            _DataChanged = true;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // A row below Rows.Fixed is a header row or no selection (-1), so there is nothing to
            // remove.
            if (grdSystemCode.Row < grdSystemCode.Rows.Fixed)
            {
                return;
            }

            _SystemCodeList.Remove((SystemCode)grdSystemCode.Rows[grdSystemCode.Row].DataSource);
            grdSystemCode.DataSource = _SystemCodeList;
            _DataChanged = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_DataChanged)
            {
                // Rows with a null or empty name, such as added rows never filled in, are removed
                // from the list itself before saving.
                _SystemCodeList.RemoveAll(p => string.IsNullOrEmpty(p.Name));
                _Presenter.UpdateSystemCodeList();
                _DataChanged = false;
            }
        }

        #endregion
    }
}
