/*
 * Shows a contact review dialog. The submitted contact and the existing or linked contact appear
 * side by side, above that contact's history, and the user picks an action, enters notes and types
 * confirmation text. The view constructor copies WorkingContact and LinkedContact from the calling
 * view. On Load the form filters the action list, fetches the history through the presenter and
 * fills the read-only boxes. The presenter reads ActionType, Notes and ConfirmText through the
 * view interface, and its SaveData result replaces WorkingContact before the dialog closes with
 * OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using C1.Win.C1FlexGrid.Util;
using C1.Win.C1List;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using C1.Win.C1List.DataView;
using C1.Win.C1Input;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCTCT012View : FormBase, IGSMSGENLCTCT009View
    {
        #region Fields

        /// <summary>
        /// Created in the view constructor with this form as its view, so it can call back into the
        /// interface members below.
        /// </summary>
        GSMSGENLCTCT009Presenter _Presenter;


        #endregion

        #region Constructors

        public GSMSGENLCTCT012View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The order matters: this() builds the controls, AssignFromResource then writes into them,
        /// and the contacts must be set before Load, which reads WorkingContact.SSNMemberStatus.
        /// </summary>
        public GSMSGENLCTCT012View(GSMSGENLCTCT001View view)
            : this()
        {
            AssignFromResource();
            _Presenter = new GSMSGENLCTCT009Presenter(this);

            WorkingContact = view.WorkingContact;
            LinkedContact = view.LinkedContact;
        }

        #endregion

        #region IGSMSGENLCTCT009View Member

        public Contact WorkingContact { get; set; }
        public List<ContactHistory> ContactHistoryList { get; set; }
        public List<SystemCode> ActionList { get; set; }

        public Contact LinkedContact { get; set; }

        public string ConfirmText
        {
            // Returns the typed text, or string.Empty when the box is empty.
            get { return txtConfirm.Text != string.Empty ? txtConfirm.Text : string.Empty; }
        }

        public int ActionType
        {
            // Reads the combo's value member, which is the system code's Code bound in
            // BindingDataToCombo. For an int Code the hash code equals the value, so a selected
            // Code of 3 yields 3. When nothing is selected, the result is ContactLinkAction.None.
            get { return cboAction.SelectedValue != null ? cboAction.SelectedValue.GetHashCode() : (int)ContactLinkAction.None; }
        }

        public string Notes
        {
            get { return txtNote.Text != string.Empty ? txtNote.Text : string.Empty; }
        }
        #endregion

        #region Methods

        /// <summary>
        /// The same name, address and VAT keys label both the submitted column and the existing
        /// column.
        /// </summary>
        protected override void AssignFromResource()
        {
            Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE");
            pnActions.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_ACTIONS");
            lblAction.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_ACTION");
            lblNotes.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_NOTES");
            pnReviewData.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_REVIEWDATA");
            lblMessage1.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_MESSAGE1");
            pnSubmittedData.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_SUBMITTED");
            lblSubName.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_NAME");
            lblSubAddr.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACT_ADDRESS");
            lblSubVAT.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTVATCODE");
            pnExistingData.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_EXISTING");
            lblExistName.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_NAME");
            lblExistAddr.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACT_ADDRESS");
            lblExistVAT1.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTVATCODE");
            lblExistCode.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_CODE");
            pnHistory.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_HISTORY");
            pnComfirm.Text = ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_COMFIRM");
            btnCancel.Text = ResManager.GetString(ResCategory.GSMS_Button, "GSMS_BUTTON_CANCEL");
            btnConfirm.Text = ResManager.GetString(ResCategory.GSMS_Button, "GSMS_BUTTON_CONFIRM");
            // The button text must be assigned before this line, because the message embeds the
            // confirm button's caption through the {0} placeholder.
            lblMessage2.Text = string.Format(ResManager.GetString(ResCategory.GSMS_Screen, "GSMS_GENERAL_CONTACTAPPROVE_MESSAGE2"), btnConfirm.Text); 
        }

        /// <summary>
        /// Errors are shown through this form's ErrorProvider rather than a message box.
        /// </summary>
        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        private void GSMSGENLCTCT012View_Load(object sender, EventArgs e)
        {
            // Gives the history grid's "Action" column the same system-code list the combo uses,
            // so stored action codes appear as names.
            MapDataToGridColumns<SystemCode>("Action", DataManager.GetSystemCodeList(PELNEVIK.SMS.Entity.Common.SystemCode.IXLELIAActionHistoryStatus.GetHashCode()));

            cboAction.FormatAutoCompleteCombo();
            // Binding depends on WorkingContact and LinkedContact, which the view constructor has
            // already set.
            LoadDataForComboAction();

            // The list is kept in ContactHistoryList as well as bound to the grid, so the
            // interface property matches what is shown.
            ContactHistoryList = _Presenter.GetContactHistoryList();
            grdContactHistory.DataSource = ContactHistoryList;
            SetContactDataToControl();

        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Records this form as the active one each time it gains focus.
            EnviromentVariables.ActiveFormName = this.Name;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposing closes the form without calling the presenter, so nothing is saved.
            Dispose();
        }

        /// <summary>
        /// SaveData reads ActionType, Notes and ConfirmText from this view. Setting DialogResult to
        /// OK closes a modally shown form, and the caller can then read the updated WorkingContact.
        /// If SaveData throws, neither DialogResult nor the pool counter is changed.
        /// </summary>
        private void btnConfirm_Click(object sender, EventArgs e)
        {
            WorkingProcessHelper.Show();
            WorkingContact = _Presenter.SaveData();
            DialogResult = DialogResult.OK;
            // Balances the pending-work count taken by WorkingProcessHelper.Show.
            WorkingProcessHelper.AmountItemInPool--;
        }

        private void BindingDataToCombo(C1Combo combo, object dataSource)
        {
            // "Name" is shown in the list and "Code" becomes SelectedValue, which ActionType
            // reads.
            combo.BindingDataToCombo("Name", "Code", null, dataSource);
        }

        private void MapDataToGridColumns<T>(string columName, List<T> datasource)
        {
            // Attaches a lookup list to the named grid column.
            grdContactHistory.AddColumnDataSource(columName, datasource);
        }

        private void SetContactDataToControl()
        {
            // Puts each of the four PIC mail values on its own line, so the text ends with a line
            // break.
            Func<Contact, string> fnMailContactAdrr = contact =>
               {
                   var strValue = new System.Text.StringBuilder();

                   strValue.AppendLine(contact.MailExpAirPIC);
                   strValue.AppendLine(contact.MailExpSeaPIC);
                   strValue.AppendLine(contact.MailImpAirPIC);
                   strValue.AppendLine(contact.MailImpSeaPIC);
                   return strValue.ToString();
               };
            // Builds "country-area-tel / country-area-fax", leaving out empty codes. For example,
            // Tel "1234" with codes "84" and "28" and no fax gives "84-28-1234 / -", and Fax
            // "5678" alone gives "-/5678". If both Tel and Fax are empty, the result is "".
            Func<Contact, string> fnPhoneNumber = contact =>
                {
                    var strTel = "-/";
                    var strFax = "-";
                    if (!string.IsNullOrEmpty(contact.Tel))
                    {
                        strTel = string.Empty;
                        if (!string.IsNullOrEmpty(contact.TelCountryCode))
                        {
                            strTel = string.Format("{0}-", contact.TelCountryCode);
                        }
                        if (!string.IsNullOrEmpty(contact.TelAreaCode))
                        {
                            strTel = string.Format("{0}{1}-", strTel, contact.TelAreaCode);
                        }
                        strTel = string.Format("{0}{1} / ", strTel, contact.Tel);
                    }
                    if (!string.IsNullOrEmpty(contact.Fax))
                    {
                        strFax = string.Empty;
                        if (!string.IsNullOrEmpty(contact.FaxCountryCode))
                        {
                            strFax = string.Format("{0}-", contact.FaxCountryCode);
                        }
                        if (!string.IsNullOrEmpty(contact.FaxAreaCode))
                        {
                            strFax = string.Format("{0}{1}-", strFax, contact.FaxAreaCode);
                        }
                        strFax = string.Format("{0}{1}", strFax, contact.Fax);
                    }
                    if (string.IsNullOrEmpty(contact.Tel) && string.IsNullOrEmpty(contact.Fax))
                    {
                        strTel = string.Empty;
                        strFax = string.Empty;
                    }
                    return strTel + strFax;
                };
            // For a Remote contact, only the existing-data column is filled, from WorkingContact
            // itself, and the submitted column stays blank.
            if (WorkingContact.SSNMemberStatus == (byte)ContactMemberStatus.Remote)
            {

                txtExistCode.Value = WorkingContact.ContactCode;


                // The address block holds the address, then the phone line, then the mail lines.
                // It is null whenever Address is empty, even if phone or mail values exist.
                txtExistAddr.Value = !string.IsNullOrEmpty(WorkingContact.Address) ? WorkingContact.Address + "\r\n" +
                                    (!string.IsNullOrEmpty(fnPhoneNumber(WorkingContact)) ? fnPhoneNumber(WorkingContact) + "\r\n" : null) +
                                    (!string.IsNullOrEmpty(fnMailContactAdrr(WorkingContact)) ? fnMailContactAdrr(WorkingContact) : null) : null;

                txtExistName.Value = WorkingContact.ContactName;
                txtExistVAT.Value = WorkingContact.VATcode;
            }
            else if (WorkingContact.SSNMemberStatus == (byte)ContactMemberStatus.Unequipped)
            {
                // For an Unequipped contact, the existing column shows the linked contact when one
                // exists and stays blank otherwise. The submitted column always shows
                // WorkingContact. Any other status leaves every box empty.
                if (LinkedContact != null)
                {
                    txtExistCode.Value = LinkedContact.ContactCode;
                    txtExistAddr.Value = !string.IsNullOrEmpty(LinkedContact.Address) ? LinkedContact.Address + "\r\n" +
                                       (!string.IsNullOrEmpty(fnPhoneNumber(LinkedContact)) ? fnPhoneNumber(LinkedContact) + "\r\n" : null) +
                                       (!string.IsNullOrEmpty(fnMailContactAdrr(LinkedContact)) ? fnMailContactAdrr(LinkedContact) : null) : null;
                    txtExistName.Value = LinkedContact.ContactName;
                    txtExistVAT.Value = LinkedContact.VATcode;
                }

                txtSubAddr.Value = !string.IsNullOrEmpty(WorkingContact.Address) ? WorkingContact.Address + "\r\n" +
                                    (!string.IsNullOrEmpty(fnPhoneNumber(WorkingContact)) ? fnPhoneNumber(WorkingContact) + "\r\n" : null) +
                                    (!string.IsNullOrEmpty(fnMailContactAdrr(WorkingContact)) ? fnMailContactAdrr(WorkingContact) : null) : null;
                txtSubName.Value = WorkingContact.ContactName;
                txtSubVAT.Value = WorkingContact.VATcode;
            }
        }

        /// <summary>
        /// Narrows the action codes by the contact's state. Remote hides Link and Approve.
        /// Unequipped with no linked contact hides RequestRemoval and Link. Unequipped with a
        /// linked contact hides only RequestRemoval. For any other status the combo is left
        /// unbound, so ActionType returns None.
        /// </summary>
        private void LoadDataForComboAction()
        {
            if (WorkingContact.SSNMemberStatus == (byte)ContactMemberStatus.Remote)
            {
                BindingDataToCombo(cboAction, DataManager.GetSystemCodeList(PELNEVIK.SMS.Entity.Common.SystemCode.IXLELIAActionHistoryStatus.GetHashCode()).Where(r => r.Code != ((int)(ContactLinkAction.Link)) && r.Code != ((int)(ContactLinkAction.Approve))).ToList());
            }
            else if (WorkingContact.SSNMemberStatus == (byte)ContactMemberStatus.Unequipped)
            {
                if (LinkedContact == null)
                {
                    BindingDataToCombo(cboAction, DataManager.GetSystemCodeList(PELNEVIK.SMS.Entity.Common.SystemCode.IXLELIAActionHistoryStatus.GetHashCode()).Where(r => r.Code != ((int)(ContactLinkAction.RequestRemoval)) && r.Code != ((int)(ContactLinkAction.Link))).ToList());
                }
                else
                {
                    BindingDataToCombo(cboAction, DataManager.GetSystemCodeList(PELNEVIK.SMS.Entity.Common.SystemCode.IXLELIAActionHistoryStatus.GetHashCode()).Where(r => r.Code != ((int)(ContactLinkAction.RequestRemoval))).ToList());
                }
            }
        }

        #endregion
    }
}
