/*
 * Lists the active contacts returned by GSMSGENLCTCT006Presenter, minus the working contact taken
 * from GSMSGENLCTCT001View, and lets the user choose one to link. The list is filled on load and
 * again on each Search click. A double-clicked row goes through the same OK handler as the button.
 * On OK the chosen row is stored in SelectedContact for the caller to read after the dialog closes
 * with DialogResult.OK.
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
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Dialog searching the active contacts by code and name and choosing the one to link to the working contact.
    /// </summary>
    internal partial class GSMSGENLCTCT006View : FormBase, IGSMSGENLCTCT006View
    {
        #region Field Declaration

        private GSMSGENLCTCT006Presenter _Presenter;
        private List<Contact> _ActivedContactList;

        #endregion

        #region Constructor

        public GSMSGENLCTCT006View()
        {
            InitializeComponent();
        }

        public GSMSGENLCTCT006View(GSMSGENLCTCT001View contactView)
            : this()
        {
            // The presenter receives this view, whose ContactCode and ContactName properties
            // expose the trimmed search text.
            _Presenter = new GSMSGENLCTCT006Presenter(this);
            WorkingContact = contactView.WorkingContact;

            AssignFromResource();
        }

        #endregion

        #region Properties

        public string ContactCode
        {
            get { return txtContactCode.Text.Trim(); }
        }

        public string ContactName
        {
            get { return txtContactName.Text.Trim(); }
        }

        /// <summary>
        /// Assigning the list also rebinds the grid, so SearchContact only has to set this
        /// property.
        /// </summary>
        public List<Contact> ActivedContactList
        {
            get { return _ActivedContactList; }
            set
            {
                _ActivedContactList = value;
                grdContactList.DataSource = value;
            }
        }

        public Contact WorkingContact { get; set; }

        public Contact SelectedContact { get; set; }

        #endregion

        #region Protected Methods

        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_LINKED");
            lblContactCode.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTCODE");
            lblContactName.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTNAME");
            btnSearch.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_SEARCH");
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

        private void GSMSGENLCTCT006View_Load(object sender, EventArgs e)
        {
            SearchContact();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            SearchContact();
        }

        private void grdContactList_RowDblClick(object sender, RowColEventArgs e)
        {
            // Routes a double-click through btnOK_Click so the selection check and DialogResult
            // handling are shared.
            btnOK.PerformClick();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!MethodsHelper.CheckDataForView(this, grdContactList.Rows.Selected))
            {
                // Resetting DialogResult to None keeps the dialog open when no row is selected.
                DialogResult = DialogResult.None;
                return;
            }

            // SelectedContact is set before DialogResult, so it already holds the row when the
            // dialog closes.
            SelectedContact = (Contact)grdContactList.Rows.Selected[0].DataSource;
            DialogResult = DialogResult.OK;   // not on btnOK: Mono closes a modal form as soon as its DialogResult is set
        }

        private void SearchContact()
        {
            // The working contact is excluded so a contact cannot be linked to itself; with no
            // working contact, Guid.Empty is the value filtered out. For example, with results A,
            // B and C and B as the working contact, the grid shows A and C. A null presenter
            // result becomes an empty list.
            Guid workingId = WorkingContact != null ? WorkingContact.ID : Guid.Empty;
            List<Contact> contacts = _Presenter.GetTopActivedContactList() ?? new List<Contact>();
            ActivedContactList = contacts.FindAll(c => c.ID != workingId);
        }

        #endregion
    }
}
