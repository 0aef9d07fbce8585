/*
 * Backs a contact-entry control that creates a new contact, binds it to the text boxes and hands
 * saving to a presenter. The constructor builds the presenter and binding source, seeds a blank
 * contact whose code comes from the contact running-number setting, then wires labels, masks and
 * bindings. Assigning WorkingContact always re-points the binding source and re-hooks change
 * tracking, so user edits raise PropertyChanged and set DataChanged. The presenter is given this
 * view and reads its state, such as WorkingContact and IsCreateNew, when SaveData runs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using C1.Win.C1Input;
namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCTCT011View : UserControlBase,IGSMSGENLCTCT001View
    {
        #region Variable

        private GSMSGENLCTCT001Presenter _Presenter;
        private Contact _WorkingContact;
        private BindingSource _ContactBindingSource;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSGENLCTCT011View"/> class.
        /// </summary>
        public GSMSGENLCTCT011View() 
        {
            InitializeComponent();

            _Presenter = new GSMSGENLCTCT001Presenter(this);
            // The binding source must exist before CreateNew, because assigning WorkingContact
            // there calls UpdateBindingDataSource, which writes to it.
            _ContactBindingSource = new BindingSource();

            CreateNew();
            AssignedFromResource();
            FormatControls();
            BuildDataBinding();
        }

        #endregion

        #region Override Method

        /// <summary>
        /// Assigneds From resource.
        /// </summary>
        protected override void AssignedFromResource()
        {
            lblContactCode.Text = ResManager.GetString(ResCategory.LabelCaption, "GSMS_GENERAL_CONTACTCODE");
            lblContactName.Text = ResManager.GetString(ResCategory.LabelCaption, "GSMS_GENERAL_CONTACTNAME");
            lblAddress.Text = ResManager.GetString(ResCategory.LabelCaption, "GSMS_GENERAL_CONTACT_ADDRESS");
            lblTel.Text = ResManager.GetString(ResCategory.LabelCaption, "GSMS_GENERAL_CONTACTTEL");
            lblFax.Text = ResManager.GetString(ResCategory.LabelCaption, "GSMS_GENERAL_CONTACTFAX");
            lblAccountCode.Text = ResManager.GetString(ResCategory.LabelCaption, "GSMS_GENERAL_CONTACTACCCODE");
        }

        public override void CreateNew()
        {
            WorkingContact = new Contact();
            GroupMemberList = new List<GroupMember>();
            ContactDetailList = new List<ContactDetail>();

            WorkingProcessHelper.Show();
            // Fetches the running-number setting for contact documents; Parse then splits it into
            // the next sequence value and the edit mask for the code field.
            CurrentRunningNumber = RunningNumberHelper.GetSettingWithTimeZone((int)RunningNumberDocsType.Contact);
            // Lowers the pool count again once the lookup that followed Show has returned.
            WorkingProcessHelper.AmountItemInPool--;

            string editMask, Sequence;

            RunningNumberHelper.Parse(CurrentRunningNumber, out Sequence, out editMask);

            WorkingContact.EditMask = editMask;
            WorkingContact.ContactCode = Sequence;

            GroupMemberList.Clear();
            ContactDetailList.Clear();

            errProvider.Clear();

            // DataChanged is reset last, so any change notification raised while seeding the code
            // and mask is not counted as a user edit.
            IsCreateNew = true;
            DataChanged = false;

            txtContactCode.Focus();
        }

        /// <summary>
        /// Disposes the form.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;

            GroupMemberList = null;
            ContactDetailList = null;
            WorkingContact = null;

            // Asks the runtime to run this object's finalizer again after the references above are
            // released.
            GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// Clears the data.
        /// </summary>
        public override void ClearData()
        {
            // Blanks the fields of the current contact rather than replacing it, so the binding
            // and the change handler stay attached. EditMask is left as it is, so the code field
            // keeps its mask.
            WorkingContact.ContactCode = string.Empty;
            WorkingContact.ContactName = string.Empty;
            WorkingContact.Address = string.Empty;
            WorkingContact.Tel = string.Empty;
            WorkingContact.Fax = string.Empty;
            WorkingContact.AccCode = string.Empty;

            txtContactCode.Focus();
        }

        /// <summary>
        /// Saves the data.
        /// </summary>
        public override void SaveData()
        {
            // These flags are set before the presenter runs, because the presenter reads the
            // view's state through its interface.
            DataChanged = true;
            IsCreateNew = true;
            // Street gets a copy of the address entered in the multi-line box before saving.
            WorkingContact.Street = WorkingContact.Address;

            WorkingProcessHelper.Show();

            _Presenter.SaveData();

            WorkingProcessHelper.AmountItemInPool--;

            // The success notice is shown as soon as the presenter call returns; nothing in this
            // method checks a result first.
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.NotifyMessage, "COMMON_SAVE_SUCCESS"));
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {

            // Passes the transaction error to the helper together with this control's error
            // provider, which CreateNew clears.
            MethodsHelper.ShowNotifyError(this.errProvider, this, transactionError);
        }

        protected override void FormatControls()
        {
            // Makes the code box masked, so the EditMask binding set up in BuildDataBinding
            // controls what can be typed into it.
            C1TextboxHelper.FormatMaskedTextbox(this.txtContactCode);
        }

        #endregion

        #region Build Data Binding

        private void BuildDataBinding()
        {
            // The code box has two bindings: its mask follows the contact's EditMask, and its
            // value follows ContactCode.
            BindingHelper.SetUpBinding(this.txtContactCode, _ContactBindingSource, "EditMask", "EditMask", BindingHelper.DataType.AllChars);
            BindingHelper.SetUpBinding(this.txtContactCode, _ContactBindingSource, "Value", "ContactCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtContactName, _ContactBindingSource, "Value", "ContactName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtContactAddress, _ContactBindingSource, "Value", "Address", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtTel, _ContactBindingSource, "Value", "Tel", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtFax, _ContactBindingSource, "Value", "Fax", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtContactAccCode, _ContactBindingSource, "Value", "AccCode", BindingHelper.DataType.String);    
        }

        /// <summary>
        /// Does nothing when WorkingContact is null, so the binding source keeps its previous data
        /// source.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingContact != null)
            {
                // Removing the handler before adding it keeps a single subscription even when the
                // same contact is rebound. Removal with a new delegate works because delegates
                // compare by target and method.
                WorkingContact.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(WorkingContact_PropertyChanged); 

                _ContactBindingSource.DataSource = WorkingContact;

                WorkingContact.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(WorkingContact_PropertyChanged);
            }
        }

        #endregion

        #region Event Method

        /// <summary>
        /// Handles the Load event of the GSMSGENLCTCT011View control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GSMSGENLCTCT011View_Load(object sender, EventArgs e)
        {
            txtContactCode.Focus();
        }

        /// <summary>
        /// Any property change on the bound contact, from the user or from code, marks the view as
        /// changed.
        /// </summary>
        private void WorkingContact_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the data source Contact.
        /// </summary>
        /// <value>The Contact.</value>
        public Contact WorkingContact
        {
            get
            {
                return _WorkingContact;
            }
            set
            {
                // Detaches from the outgoing contact so that its later changes no longer set
                // DataChanged on this view.
                if (_WorkingContact != null)
                {
                    _WorkingContact.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(WorkingContact_PropertyChanged);
                }

                // A newly assigned contact starts out unchanged. The rebinding below then attaches
                // tracking to it.
                DataChanged = false;

                _WorkingContact = value;

                UpdateBindingDataSource();
            }
        }

        public Contact LinkedContact { get; set; }

        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }

        public List<GroupMember> GroupMemberList { get; set; }

        public List<ContactDetail> ContactDetailList { get; set; }

        public byte ContactAction { get; set; }

        public bool ContactActionConfirm { get; set; }

        public RunningNumber CurrentRunningNumber { get; set; }

        #endregion
    }
}
