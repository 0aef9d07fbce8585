/*
 * Drives a WinForms screen that edits one contact record. The constructor creates the presenter
 * with this view. It loads the lookup lists, then binds the controls through a single
 * BindingSource to whichever Contact is in WorkingContact. Assigning WorkingContact swaps the
 * binding source, hooks PropertyChanged so any edit sets DataChanged, refreshes the delete button
 * and clears the dirty flag. The toolbar overrides (CreateNew, LoadData, SaveData, CopyData,
 * DeleteData) reset or fill that state and call the presenter. Contact details and group members
 * are kept in separate lists, and the modal dialogs are handed this view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using SystemCode = PELNEVIK.SMS.Entity.Common.SystemCode;
using UserCode = PELNEVIK.SMS.Entity.Common.UserCode;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCTCT001View : UserControlBase, IGSMSGENLCTCT001View
    {

        #region Private Member

        /// <summary>
        /// The one binding source every bound control uses; UpdateBindingDataSource swaps its
        /// DataSource, so the controls follow whichever contact is current without being rebound
        /// one by one.
        /// </summary>
        private BindingSource _ContactBindingSource;
        /// <summary>
        /// Built with this view in the constructor; load, save and delete go through it, and the
        /// view reads the results back into its own properties.
        /// </summary>
        private GSMSGENLCTCT001Presenter _Presenter;
        /// <summary>
        /// Backing field for WorkingContact; the setter uses it to unhook PropertyChanged from the
        /// outgoing contact before replacing it.
        /// </summary>
        private Contact _WorkingContact;

        #endregion

        #region Constructor

        public GSMSGENLCTCT001View()
        {
            InitializeComponent();

            // The presenter and the binding source must exist before WorkingContact is assigned
            // below, because the setter writes _ContactBindingSource.DataSource and would throw on
            // a null source.
            _Presenter = new GSMSGENLCTCT001Presenter(this);
            _ContactBindingSource = new BindingSource();

            // The lists start empty rather than null so that CreateNew, the add and remove
            // handlers and DisposeForm can call Clear, Add and Remove without null checks.
            ContactDetailList = new List<ContactDetail>();
            WorkingContact = new Contact();
            GroupMemberList = new List<GroupMember>();

            // AutoLoad runs before BuildDataBinding because the Format handler on the process
            // status box reads the member status list that AutoLoad stores in that box's Tag.
            AutoLoad();
            BuildDataBinding();
            AssignedFromResource();
            FormatControls();
        }

        #endregion Constructor

        #region Overrides Methods

        /// <summary>
        /// Sets every visible caption from the resource manager: labels, links and check boxes use
        /// the Program category, and the add and delete detail buttons use the Button category.
        /// </summary>
        protected override void AssignedFromResource()
        {
            cboContactAreaofinterest.OptionalLinkText = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EDIT_THIS_LIST");
            lblContactGroup.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP");
            lblPhoneAndInternet.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_PHONE");
            lblSourceInfo.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_SOURCEINFO");
            lblInternetSubmit.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_INTERNETSUBMIT");
            lblCategory.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_CATEGORY");
            lblAccInfo.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_ACCOUNT");
            lblClassification.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_CLASSIFICATION");
            lblNotes.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_GROUP_NOTE");
            lblContactList.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTDETAIL");
            btnDeleteDetail.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_DELETE");
            btnAddDetail.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_ADD");
            lnkAddress.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_ADDRESS");
            btnInitiatedby.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_BUTTON_INITIATEDBY");
            btnLinked.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_LINKED");
            btnOnfollowingby.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_BUTTON_ONFOLLOWBY");
            btnSelectgroup.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_SELECTGROUP");
            btnApprove.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_BUTTON_APPROVE");

            chkIsAgent.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_AGENT");
            chkIsAir.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_AIR");
            chkIsCarrier.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_CARRIER");
            chkIsColoader.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_COLOADER");
            chkIsCustomer.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_CUSTOMER");
            chkIsSea.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_SEA");
            chkIsTranAgent.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_TRANSAGENT");
            chkIsVendor.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_CHK_VENDOR");

            lblAccState.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTACCSTATE");
            lblVATCode.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTVATNO");
            lblAccCode.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTACCCODE");
            lblAccRating.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTACCRATING");
            lblWorkingStatus.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTWORKINGSTATUS");
            lblAreaofinterest.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTAREAOFINTEREST");
            lblBankInf.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTBANKINFO");
            lblContactCode.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTCODE");
            lblContactFax.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTFAX");
            lblIATACode.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTIATACODE");
            lblInternetref.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTINTERNETREF");
            lblContactName.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTNAME");
            lblSCACCode.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_SCACCODE");
            lblContactPhone.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTPHONE");
            lblProcessStatus.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTPROCESSSTATUS");
            lblContactSource.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTSOURCE");
            lblWebsite.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTWEBSITE");
            lblGroup.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_TITLEGROUP");
            lblPIC.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACTPIC");
            cboContactSource.OptionalLinkText = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EDIT_THIS_LIST");

        }

        /// <summary>
        /// Releases the presenter, the binding source, both lists and both contacts; the lists are
        /// cleared before being dropped, and the binding source is disposed before its field is
        /// nulled.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _ContactBindingSource.Dispose();
            _ContactBindingSource = null;

            ContactDetailList.Clear();
            ContactDetailList = null;
            GroupMemberList.Clear();
            GroupMemberList = null;
            _WorkingContact = null;
            LinkedContact = null;
        }

        protected override void FormatControls()
        {
            // Formats the contact code box as a masked box; its EditMask is bound to the contact's
            // EditMask, which CreateRunningNumber fills for new records.
            C1TextboxHelper.FormatMaskedTextbox(txtContactCode);
        }

        #endregion Overrides Methods

        #region Override ToolstipHandler/LeftPanel Methods

        public override void BuildLeftPanel(Control panel)
        {
            // The panel layout is looked up by this control's type name, so renaming the class
            // changes which panel definition is used.
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.Complex, GetType().Name);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Basic);
            // Called after the toolbar is built so the new Delete item starts enabled or disabled
            // to match the current contact.
            EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT");
        }

        /// <summary>
        /// Resets the screen to a blank record: a fresh contact through the setter, which rebinds
        /// and clears DataChanged, then a new running code, empty lists, cleared errors and check
        /// boxes, and draft member status.
        /// </summary>
        public override void CreateNew()
        {
            WorkingContact = new Contact();
            // CreateRunningNumber does anything only while the contact ID is Guid.Empty; otherwise
            // the contact keeps its code.
            CreateRunningNumber();
            GroupMemberList.Clear();
            // The old list is cleared and then replaced, and the grid is pointed at the new
            // instance so it no longer shows the previous record's details.
            ContactDetailList.Clear();
            ContactDetailList = new List<ContactDetail>();
            grdContact.DataSource = ContactDetailList;
            IsCreateNew = true;
            // Cleared again because any PropertyChanged raised by the code and mask assignments in
            // CreateRunningNumber would have set it to true.
            DataChanged = false;
            errProvider.Clear();
            lblGroup.Text = string.Empty;
            txtContactInternetref.Text = string.Empty;
            ClearChecked();
            // A new contact starts as a draft member, which matches the button states set just
            // below: Approve enabled and Linked disabled.
            WorkingContact.SSNMemberStatus = (byte)ContactMemberStatus.DraftMember.GetHashCode();
            cboContactAccStatus.SelectedValue = (byte)SystemCode._NetNothing.GetHashCode();
            btnLinked.Enabled = false;
            btnApprove.Enabled = true;
            txtContactCode.Focus();
        }

        /// <summary>
        /// Deletes only after a Yes confirmation; the presenter removes the current contact, and
        /// CreateNew then leaves the screen on a blank record.
        /// </summary>
        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK"))
                == NotifyResult.Yes)
            {
                _Presenter.DeleteContact();
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
                CreateNew();
            }
        }

        public override void SaveData()
        {
            // The area of interest is copied from the combo text by hand in addition to its
            // binding, so the typed or selected text is on the contact when it is saved.
            WorkingContact.AreaOfInterest = cboContactAreaofinterest.Text;
            
            // Both end-edit calls push pending control values into the contact first; the
            // resulting PropertyChanged events are what turn DataChanged true before the check
            // below.
            EndEditData();
            _ContactBindingSource.EndEdit();

            // Nothing reaches the presenter unless DataChanged is set; an untouched record only
            // shows the "no data changed" warning.
            if (DataChanged == true)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                // Paired with the Show call above; LoadData and AutoLoad follow the same pattern
                // of Show followed by a decrement of AmountItemInPool.
                WorkingProcessHelper.AmountItemInPool -= 1;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));
                // Cleared after a successful save so a second save without edits shows the warning
                // instead of saving again.
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        /// <summary>
        /// Turns the loaded record into a new one and keeps its field values; clearing the ID makes
        /// CreateRunningNumber issue a fresh contact code and makes EnableDeleteButton disable
        /// Delete.
        /// </summary>
        public override void CopyData()
        {
            WorkingContact.ID = Guid.Empty;
            CreateRunningNumber();
            lblUserCreate.Visible = false;
            // Set to true so the copy can be saved straight away even though the user has not
            // edited any field.
            DataChanged = true;
            IsCreateNew = true;
            EnableDeleteButton();
            errProvider.Clear();
            // Pushes the new code and mask to the bound controls; false means only values are
            // refreshed and the property schema stays the same.
            _ContactBindingSource.ResetBindings(false);
        }

        public override void SearchData()
        {
            // Search opens the GSMSGENLCTCT002View tab instead of searching inside this control.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTCT002View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        /// <summary>
        /// Fills the screen from the presenter for the given ID: the contact through the setter,
        /// which rebinds, then its group members and contact details, then the dependent labels and
        /// buttons.
        /// </summary>
        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            IsCreateNew = false;
            WorkingContact = _Presenter.LoadData(id);
            GroupMemberList = _Presenter.LoadMemberGroupData(id);
            ContactDetailList = _Presenter.LoadContactDatailData(id);
            grdContact.DataSource = ContactDetailList;

            // The combo's item is selected by matching text because the contact stores the area of
            // interest as text, not as a code.
            cboContactAreaofinterest.SetSelectedItemByText(WorkingContact.AreaOfInterest);


            // The internet reference is written only when a submission number exists; for example,
            // number 15 gives "15 , " followed by the submission date's string form.
            if (WorkingContact.SubmissionNo.HasValue)
            {
                txtContactInternetref.Text = string.Format("{0} , {1}", WorkingContact.SubmissionNo, WorkingContact.SubmissionDate);
            }

            SetCollectGroupNameToLabel();
            EnableLinkApproveButton();

            // Reset last so that anything raised while loading does not count as a user edit.
            DataChanged = false;
            WorkingProcessHelper.AmountItemInPool -= 1;
        }

        /// <summary>
        /// Fills every lookup list used by the combos and by the process status formatter;
        /// RefreshData calls it again to reload those lists.
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            LoadDataComboSourceInfo();
            LoadDataComboRating();
            LoadDataComboAreaInterest();
            LoadDataComboWorkingStatus();
            LoadDataComboFinanStatus();
            LoadDataToProcessMemberStatus();
            WorkingProcessHelper.AmountItemInPool -= 1;

            txtContactCode.Focus();
        }

        public override void RefreshData()
        {
            AutoLoad();
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            // Server-side errors are shown through the shared helper, which is given this
            // control's error provider.
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion Override ToolstipHandler/LeftPanel Methods

        #region Public Properties

        /// <summary>
        /// Swaps the record being edited. The setter unhooks the old contact, clears DataChanged,
        /// rebinds the controls and hooks the new one, then updates the delete button and the
        /// created/updated information. The value must not be null, because UpdateInformation reads
        /// its fields.
        /// </summary>
        public Contact WorkingContact
        {
            get
            {
                return _WorkingContact;
            }
            set
            {
                // Unhooking the outgoing contact stops later changes to it from marking this
                // screen as dirty.
                if (_WorkingContact != null)
                    _WorkingContact.PropertyChanged -= WorkingContact_PropertyChanged;

                DataChanged = false;
                _WorkingContact = value;
                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        /// <summary>
        /// Filled by the link dialog handler; this view only shows its name in the linked box.
        /// </summary>
        public Contact LinkedContact
        {
            get;
            set;
        }

        public bool IsCreateNew
        {
            get;
            set;
        }

        public bool DataChanged
        {
            get;
            set;
        }

        public List<GroupMember> GroupMemberList
        {
            get;
            set;
        }

        public List<ContactDetail> ContactDetailList
        {
            get;
            set;
        }

        public byte ContactAction
        {
            get;
            set;
        }

        public bool ContactActionConfirm
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the running-number setting last fetched by CreateRunningNumber.
        /// </summary>
        public RunningNumber CurrentRunningNumber
        {
            get;
            set;
        }

        #endregion Public Properties

        #region Private Methods

        #region Main Methods

        /// <summary>
        /// Gives a new contact its code: it fetches the running-number setting for the Contact
        /// document type, then Parse splits it into the code and the edit mask. Contacts that
        /// already have an ID keep their code unchanged.
        /// </summary>
        private void CreateRunningNumber()
        {
            if (WorkingContact.ID != Guid.Empty)
                return;

            CurrentRunningNumber = RunningNumberHelper.GetSettingWithTimeZone(RunningNumberDocsType.Contact.GetHashCode());
            
            string editMasks, contactCode;
            // The code and mask reach txtContactCode through its two bindings, Text and EditMask,
            // once the contact raises PropertyChanged or the bindings are reset.
            RunningNumberHelper.Parse(CurrentRunningNumber, out contactCode, out editMasks);
            WorkingContact.EditMask = editMasks;
            WorkingContact.ContactCode = contactCode;
            
        }

        /// <summary>
        /// Delete is enabled only for a saved contact, meaning a non-empty ID, whose isDelete
        /// equals the BoolStatus.No code; a null contact or a new or copied record disables it.
        /// </summary>
        private void EnableDeleteButton()
        {
            bool enable = false;
            if (WorkingContact != null)
            {
                enable = WorkingContact.ID != Guid.Empty && WorkingContact.isDelete == BoolStatus.No.GetHashCode();
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, enable);
        }

        private void UpdateInformation()
        {
            // Shows the creator and updater names and dates of the current contact on
            // lblUserCreate.
            MethodsHelper.UpdateRecordInformation(lblUserCreate, WorkingContact.UserCreate, WorkingContact.UserUpdate, WorkingContact.DateCreate, WorkingContact.DateUpdate);
        }

        #endregion Main Methods

        #region LoadData

        private void LoadDataComboSourceInfo()
        {
            // The source list comes from user codes rather than system codes; its OptionLinkClick
            // handler can replace this list later.
            cboContactSource.DataSource = DataManager.GetUserCodeList(UserCode.SourceInfo.GetHashCode());
        }

        private void LoadDataComboRating()
        {
            cboContactAccRating.DataSource = DataManager.GetSystemCodeList(SystemCode.Rating.GetHashCode());
        }

        private void LoadDataComboWorkingStatus()
        {
            cboContactAccStatus.DataSource = DataManager.GetSystemCodeList(SystemCode.WorkingStatus.GetHashCode());
        }

        private void LoadDataComboAreaInterest()
        {
            // The _NetNothing entry is filtered out of the area of interest choices, so it is
            // never offered to the user.
            cboContactAreaofinterest.DataSource = DataManager.GetSystemCodeList(SystemCode.AreaOfInterest.GetHashCode()).Where(p=>p.Code!=(byte)SystemCode._NetNothing.GetHashCode()).ToList();
        }

        private void LoadDataComboFinanStatus()
        {
            cboContactAccState.DataSource = DataManager.GetSystemCodeList(SystemCode.Finance.GetHashCode());
        }

        private void LoadDataToProcessMemberStatus()
        {
            // The member status list is kept in the box's Tag rather than in a combo; the Format
            // handler in BuildDataBinding looks codes up in it.
            txtContactProcessstatus.Tag = DataManager.GetSystemCodeList(SystemCode.MemberStatus.GetHashCode());
        }

        #endregion LoadData

        #region Data Binding

        /// <summary>
        /// Binds each control to a Contact property by name through the shared binding source, so
        /// these strings must match the Contact property names exactly.
        /// </summary>
        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(cboContactAreaofinterest, _ContactBindingSource, "Text", "AreaOfInterest", BindingHelper.DataType.NotKnow);

            BindingHelper.SetUpBinding(txtContactAccCode, _ContactBindingSource, "Value", "AccCode");
            BindingHelper.SetUpBinding(txtPIC, _ContactBindingSource, "Text", "PIC");
            BindingHelper.SetUpBinding(txtContactBankInf, _ContactBindingSource, "Text", "BankInformation");
            // The code box has two bindings, one for the mask and one for the text, both taken
            // from the running number that CreateRunningNumber parses.
            BindingHelper.SetUpBinding(txtContactCode, _ContactBindingSource, "EditMask", "EditMask", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(txtContactCode, _ContactBindingSource, "Text", "ContactCode");
            BindingHelper.SetUpBinding(txtContactFax, _ContactBindingSource, "Text", "Fax");
            BindingHelper.SetUpBinding(txtContactFaxAreaCode, _ContactBindingSource, "Text", "FaxAreaCode");
            BindingHelper.SetUpBinding(txtContactFaxCountryCode, _ContactBindingSource, "Text", "FaxCountryCode");
            BindingHelper.SetUpBinding(txtContactIATACode, _ContactBindingSource, "Text", "IATAAccCode");
            BindingHelper.SetUpBinding(txtContactName, _ContactBindingSource, "Value", "ContactName");
            BindingHelper.SetUpBinding(txtContactNote, _ContactBindingSource, "Text", "Note");
            BindingHelper.SetUpBinding(txtContactTel, _ContactBindingSource, "Text", "Tel");
            BindingHelper.SetUpBinding(txtContactTelAreaCode, _ContactBindingSource, "Text", "TelAreaCode");
            BindingHelper.SetUpBinding(txtContactTelCountryCode, _ContactBindingSource, "Text", "TelCountryCode");
            BindingHelper.SetUpBinding(txtContactVATCode, _ContactBindingSource, "Text", "VATcode");
            BindingHelper.SetUpBinding(txtContactWebsite, _ContactBindingSource, "Text", "Web");
            BindingHelper.SetUpBinding(cboContactAccRating, _ContactBindingSource, "SelectedValue", "AccFinanRating", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(cboContactAccState, _ContactBindingSource, "SelectedValue", "AccFinanStatus", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(cboContactAccStatus, _ContactBindingSource, "SelectedValue", "WorkingStatus", BindingHelper.DataType.Unknown);
            // The source combo's Text is bound, so SoureInfoID holds the displayed name; this
            // matches the source dialog handler, which writes a UserCode Name into it.
            BindingHelper.SetUpBinding(cboContactSource, _ContactBindingSource, "Text", "SoureInfoID", BindingHelper.DataType.NotKnow);

            BindingHelper.SetUpBinding(chkIsAgent, _ContactBindingSource, "Checked", "IsAgent", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsAir, _ContactBindingSource, "Checked", "IsAir", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsCarrier, _ContactBindingSource, "Checked", "IsCarrier", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsColoader, _ContactBindingSource, "Checked", "IsColoader", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsCustomer, _ContactBindingSource, "Checked", "IsCustomer", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsTranAgent, _ContactBindingSource, "Checked", "IsTranAgent", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsVendor, _ContactBindingSource, "Checked", "IsVendor", BindingHelper.DataType.Unknown);
            BindingHelper.SetUpBinding(chkIsSea, _ContactBindingSource, "Checked", "IsSea", BindingHelper.DataType.Unknown);

            BindingHelper.SetUpBinding(txtContactAddress, _ContactBindingSource, "Value", "Address");
            BindingHelper.SetUpBinding(txtContactInitiatedBy, _ContactBindingSource, "Text", "InitialByName");
            BindingHelper.SetUpBinding(txtContactOnfollowingby, _ContactBindingSource, "Text", "InitialBy1Name");

            BindingHelper.SetUpBinding(txtSCACCode, _ContactBindingSource, "Value", "ScacCode");

            // The process status is shown as a name while the contact holds a byte code; the
            // Format handler maps it through the Tag list. For example, a stored 2 shows the Name
            // of the entry whose Code is 2. For a boxed byte, GetHashCode returns the value
            // itself.
            txtContactProcessstatus.DataBindings.Add("Text", _ContactBindingSource,
                                            "SSNMemberStatus", true,
                                            DataSourceUpdateMode.OnValidation)
                .Format += (sender, e) =>
                    {
                        if (e.Value != null)
                        {
                            e.Value =
                                (txtContactProcessstatus.Tag as List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>).
                                    FirstOrDefault(r => r.Code == (byte)e.Value.GetHashCode()).Name;
                        }
                    };
            
                // Calls the general email handler once so the email box starts bound to the
                // contact's Email property.
                OnGeneralEmailDepartmentClick(null, EventArgs.Empty);
        }
        
        /// <summary>
        /// Does nothing for a null contact. Otherwise it removes the handler before adding it, so a
        /// contact that is already hooked never ends up with two subscriptions.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingContact == null) return;
            WorkingContact.PropertyChanged -= WorkingContact_PropertyChanged;
            _ContactBindingSource.DataSource = WorkingContact;
            WorkingContact.PropertyChanged += WorkingContact_PropertyChanged;
        }

        private void SetCollectGroupNameToLabel()
        {
            // Builds "title:group name"; for example, a title "Group" and a group name "Asia" give
            // "Group:Asia".
            lblGroup.Text = string.Format("{0}:{1}", ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_TITLEGROUP"), WorkingContact.CollectGroupName);
        }

        /// <summary>
        /// Draft members get Approve on and Linked off, and members get both on; any other status,
        /// or a null status, leaves both buttons as they were.
        /// </summary>
        private void EnableLinkApproveButton()
        {
            if (WorkingContact.SSNMemberStatus == (byte)ContactMemberStatus.DraftMember.GetHashCode() && WorkingContact.SSNMemberStatus.HasValue)
            {
                btnApprove.Enabled = true;
                btnLinked.Enabled = false;
            }

            if (WorkingContact.SSNMemberStatus == (byte)ContactMemberStatus.Member.GetHashCode() && WorkingContact.SSNMemberStatus.HasValue)
            {
                btnApprove.Enabled = true;
                btnLinked.Enabled = true;
            }

        }

        /// <summary>
        /// Clears the eight role check boxes when a new record is started.
        /// </summary>
        private void ClearChecked()
        {
            chkIsAgent.Checked = false;
            chkIsAir.Checked = false;
            chkIsCarrier.Checked = false;
            chkIsColoader.Checked = false;
            chkIsCustomer.Checked = false;
            chkIsSea.Checked = false;
            chkIsTranAgent.Checked = false;
            chkIsVendor.Checked = false;
        }

        #endregion Data Binding

        #endregion Private Methods

        #region Event Handler

        /// <summary>
        /// Any property change on the current contact, from a binding or from code, marks the
        /// screen dirty for SaveData.
        /// </summary>
        void WorkingContact_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        private void lnkAddress_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The address dialog is modal and is given this view; it is disposed as soon as it
            // closes.
            using (GSMSGENLCTCT003View view = new GSMSGENLCTCT003View(this))
            {
                view.ShowDialog(this);
            }
        }

        private void txtContactEmail_Leave(object sender, EventArgs e)
        {
            // Only warns when the trimmed text fails the presenter's email check; focus still
            // moves on and the text is kept.
            if (!_Presenter.ValidEmail(txtContactEmail.Text.Trim()))
            {
                NotifyBoxHelper.ShowNotify(this,NotifyType.Warning,NotifyButton.Ok,"",ResManager.GetString(ResCategory.Message, "COMMON_EMAIL_ERROR"),"");
            }
        }

        private void btnContactAdd_Click(object sender, EventArgs e)
        {
            // Opens the detail dialog on a fresh ContactDetail and adds it to the list only if the
            // dialog returns OK.
            using (var view = new GSMSGENLCTCT004View(this) { WorkingContactDetail = new ContactDetail() })
            {
                view.ShowDialog(this);
                if (view.DialogResult != DialogResult.OK)
                    return;
                ContactDetailList.Add(view.WorkingContactDetail);
                // The grid gets a ToList copy so it receives a new list instance and redraws;
                // ContactDetailList remains the list that is saved, and the rows still hold the
                // same detail objects.
                grdContact.DataSource = ContactDetailList.ToList();
                DataChanged = true;
            }
        }

        private void btnContactRemove_Click(object sender, EventArgs e)
        {
            // Needs a selected row; with none, only a warning is shown.
            if (grdContact.Rows.Selected.Count == 0)
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Message, "COMMON_SELECT_FOR_DELETE"));
                return;
            }

            if (NotifyBoxHelper.ShowConfirm(this,ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK"))
                == NotifyResult.Yes)
            {
                // Only the first selected row is removed, and it is found by reference in
                // ContactDetailList.
                ContactDetailList.Remove((ContactDetail)grdContact.Rows.Selected[0].DataSource);
                // An empty list is assigned first so that assigning ContactDetailList again is a
                // real change of data source and the grid redraws without the removed row.
                grdContact.DataSource = new List<ContactDetail>();
                grdContact.DataSource = ContactDetailList;

                DataChanged = true;
            }
        }

        private void grdContact_RowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Edits the selected detail object in place, because the dialog receives the same
            // instance that is stored in ContactDetailList.
            using (var view = new GSMSGENLCTCT004View(this) { WorkingContactDetail = (ContactDetail)grdContact.Rows.Selected[0].DataSource })
            {
                view.ShowDialog(this);
                if (view.DialogResult == DialogResult.OK)
                {
                    // On OK the grid is given a fresh copy so it shows the edited values.
                    grdContact.DataSource = ContactDetailList.ToList();
                }
            }
        }

        private void btnMail_Click(object sender, EventArgs e)
        {
            // The menu is built on the first click and reused on later clicks. Each item rebinds
            // the single email box to a different contact property.
            if (btnMail.ContextMenu == null)
            {
                btnMail.ContextMenu = new ContextMenu();
                btnMail.ContextMenu.MenuItems.Add(new MenuItem(ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_MENU_GENERAL_EMAIL"), OnGeneralEmailDepartmentClick));
                btnMail.ContextMenu.MenuItems.Add(new MenuItem(ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_MENU_SEA_EXPORT"), OnSeaFreightExportDepartmentClick));
                btnMail.ContextMenu.MenuItems.Add(new MenuItem(ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_MENU_SEA_IMPORT"), OnSeaFreightImportDepartmentClick));
                btnMail.ContextMenu.MenuItems.Add(new MenuItem(ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_MENU_AIR_IMPORT"), OnAirFreightImportDepartmentClick));
                btnMail.ContextMenu.MenuItems.Add(new MenuItem(ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_MENU_AIR_EXPORT"), OnAirFreightExportDepartmentClick));
            }

            // The menu is shown at an offset of 22, 20 from the button's top-left corner.
            btnMail.ContextMenu.Show(btnMail, new System.Drawing.Point(22, 20));

            txtContactEmail.Focus();
        }

        private void OnGeneralEmailDepartmentClick(object sender, EventArgs e)
        {
            lblContactEmail.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_MENU_GENERAL_EMAIL");

            // The old binding is cleared first because WinForms throws if two bindings target the
            // same Text property on one control.
            txtContactEmail.DataBindings.Clear();
            BindingHelper.SetUpBinding(txtContactEmail, _ContactBindingSource, "Text", "Email", BindingHelper.DataType.NotKnow);
        }

        private void OnSeaFreightExportDepartmentClick(object sender, EventArgs e)
        {
            lblContactEmail.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EMAIL_SEA_EXPORT");

            txtContactEmail.DataBindings.Clear();
            BindingHelper.SetUpBinding(txtContactEmail, _ContactBindingSource, "Text", "MailExpSeaPIC", BindingHelper.DataType.NotKnow);
        }

        private void OnSeaFreightImportDepartmentClick(object sender, EventArgs e)
        {
            lblContactEmail.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EMAIL_SEA_IMPORT");

            txtContactEmail.DataBindings.Clear();
            BindingHelper.SetUpBinding(txtContactEmail, _ContactBindingSource, "Text", "MailImpSeaPIC", BindingHelper.DataType.NotKnow);
        }


        private void OnAirFreightExportDepartmentClick(object sender, EventArgs e)
        {
            lblContactEmail.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EMAIL_AIR_EXPORT");

            txtContactEmail.DataBindings.Clear();
            BindingHelper.SetUpBinding(txtContactEmail, _ContactBindingSource, "Text", "MailExpAirPIC", BindingHelper.DataType.NotKnow);
        }

        private void OnAirFreightImportDepartmentClick(object sender, EventArgs e)
        {
            lblContactEmail.Text = ResManager.GetString(ResCategory.Program, "GSMS_GENERAL_CONTACT_EMAIL_AIR_IMPORT");

            txtContactEmail.DataBindings.Clear();
            BindingHelper.SetUpBinding(txtContactEmail, _ContactBindingSource, "Text", "MailImpAirPIC", BindingHelper.DataType.NotKnow);
        }

        private void btnContactSelectgroup_Click(object sender, EventArgs e)
        {
            // After OK, only the group label is refreshed, by re-reading CollectGroupName from the
            // current contact.
            using (GSMSGENLCTCT005View view = new GSMSGENLCTCT005View(this))
            {
                view.ShowDialog(this);
                if (view.DialogResult == DialogResult.OK)
                {
                    SetCollectGroupNameToLabel();
                }
            }
        }

        private void btnContactLink_Click(object sender, EventArgs e)
        {
            using (GSMSGENLCTCT006View view = new GSMSGENLCTCT006View(this))
            {
                view.ShowDialog(this);
                if (view.DialogResult != DialogResult.OK)
                    return;

                // Stores the contact chosen in the link dialog and shows its name; a cancelled
                // dialog leaves the previous link as it was.
                LinkedContact = view.SelectedContact;
                txtContactLinked.Value = LinkedContact.ContactName;
            }
        }
        
        private void cboContactAreaofinterest_OptionLinkClick(object sender, EventArgs e)
        {
            using (DialogAreaOfInterest dialog = new DialogAreaOfInterest())
            {
                dialog.ShowDialog(this);
                if (dialog.DialogResult != DialogResult.OK)
                    return;
                // The text is cleared before the list is replaced with the edited one, so the
                // combo does not keep a value that may no longer be in the list.
                cboContactAreaofinterest.Text = string.Empty;
                cboContactAreaofinterest.DataSource = dialog.ReturnSystemCodeList;
            }
        }

        private void btnContactInitiatedby_Click(object sender, EventArgs e)
        {
            // Success is judged by a non-null ReturnObject, not by DialogResult. The chosen
            // employee's ID and full name go onto the contact, and the name reaches the textbox
            // through its binding.
            using (var form = new DialogGeneralSearch(SearchGeneralName.Employee) { Text = btnInitiatedby.Text })
            {
                form.ShowDialog(this);
                if (form.ReturnObject != null)
                {
                    var Emp = (SEmployee) form.ReturnObject;
                    WorkingContact.InitialBy = Emp.ID;
                    WorkingContact.InitialByName = Emp.FullName;
                }
            }
        }

        private void btnContactOnfollowingby_Click(object sender, EventArgs e)
        {
            // Same flow as the Initiated by handler, but it fills InitialBy1 and InitialBy1Name.
            using(var form = new DialogGeneralSearch(SearchGeneralName.Employee){Text = btnOnfollowingby.Text})
            {
                form.ShowDialog(this);
                if(form.ReturnObject != null)
                {
                    var Emp = (SEmployee)form.ReturnObject;
                    WorkingContact.InitialBy1 = Emp.ID;
                    WorkingContact.InitialBy1Name = Emp.FullName;
                }
            }
        }

        private void cboContactSource_OptionLinkClick(object sender, EventArgs e)
        {
            using (GSMSGENLCTCT010View view = new GSMSGENLCTCT010View())
            {
                view.ShowDialog(this);
                // A chosen code's Name is written to SoureInfoID, matching the combo's Text
                // binding.
                if (view.ReturnObject != null)
                {
                    PELNEVIK.SMS.Entity.IXLELIA.UserCode LocterUserCode = view.ReturnObject;
                    WorkingContact.SoureInfoID = LocterUserCode.Name;
                }
                // The combo list is reloaded from the dialog even when nothing is chosen, so edits
                // made to the list in the dialog still appear.
                cboContactSource.DataSource = view.UserCodeList;
            }
        }

        private void btnApprove_Click(object sender, EventArgs e)
        {
            using (GSMSGENLCTCT012View view = new GSMSGENLCTCT012View(this))
            {
                view.Text = btnApprove.Text;
                view.ShowDialog(this);
                // Assigning the approved contact through the setter rebinds every control and
                // clears DataChanged.
                if (view.DialogResult == DialogResult.OK && view.WorkingContact != null)
                    WorkingContact = view.WorkingContact;  
            }
        }

        /// <summary>
        /// Copies the phone country and area codes into the fax codes, but only while the fax
        /// country code is empty. For example, a phone country code "1" and area "2" fill an empty
        /// fax with "1" and "2", while a fax that already has a country code is left alone.
        /// </summary>
        private void txtContactTel_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(WorkingContact.FaxCountryCode))
            {
                return;
            }
            // Commits the phone fields first so the contact holds the values just typed before
            // they are copied.
            _ContactBindingSource.EndEdit();
            WorkingContact.FaxCountryCode = WorkingContact.TelCountryCode;
            WorkingContact.FaxAreaCode = WorkingContact.TelAreaCode;
            txtContactFax.Focus();
        }

        #endregion Event Handler
    }
}
