/*
 * A modal dialog for editing one ContactDetail. Assigning WorkingContactDetail fills the text
 * boxes and check box from that object. OK requires a non-empty title, writes the control values
 * back into the same object, sets the owning contact view's DataChanged flag, and closes with
 * DialogResult.OK. Cancel closes through the designer's DialogResult.Cancel and writes nothing
 * back. btnOK_Click uses _ContactView, so the OK path needs the constructor that takes the contact
 * view.
 */
using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT004View : FormBase, IGSMSGENLCTCT004View
    {
        #region Field Declaration

        /// <summary>
        /// The owning contact view; its DataChanged flag is set on a successful OK.
        /// </summary>
        private GSMSGENLCTCT001View _ContactView;
        /// <summary>
        /// The contact being edited; OK writes the control values into this same object rather than
        /// into a new one.
        /// </summary>
        private ContactDetail _WorkingContactDetail;
        #endregion

        #region Constructor

        public GSMSGENLCTCT004View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before AssignFromResource
        /// sets their texts.
        /// </summary>
        public GSMSGENLCTCT004View(GSMSGENLCTCT001View contactView)
            : this()
        {
            _ContactView = contactView;

            AssignFromResource();
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Replaces the designer's placeholder texts with resource strings; lblTitle's text is also
        /// used in the required-field message.
        /// </summary>
        protected override void AssignFromResource()
        {
            lblTitle.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_TITLE");
            lblDirectphone.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_DIRECTPHONE");
            lblEmail.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_EMAIL");
            lblExtNo.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_EXTNO");
            lblIM.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_IM");
            lblMobile.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_MOBILE");
            chkPrimary.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_ISPRIMARY");
            lblFullName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL_FULLNAME");

            btnOK.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_OK");
            btnCancel.Text = ResManager.GetString(ResCategory.Button, "GSMS_BUTTON_CANCEL");

            Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTDETAIL");
        }
        #endregion
        #region Public Method
        public ContactDetail WorkingContactDetail
        {
            get
            {
                return _WorkingContactDetail;
            }

            // The setter fills the controls at once, so assign it after construction and before
            // the dialog is shown.
            set
            {
                _WorkingContactDetail = value;
                SetDataToControl();
            }
        }      
        public void SetDataToControl()
        {
            // A null value leaves the controls as they are.
            if (WorkingContactDetail != null)
            {
                txtContactTitle.Value = WorkingContactDetail.Title;
                txtContactExtno.Value = WorkingContactDetail.Ext;
                txtContactDirectphone.Value = WorkingContactDetail.Direct;
                txtContactMobile.Value = WorkingContactDetail.Phone;
                txtContactEmailaddress.Value = WorkingContactDetail.Email;
                txtContactFullName.Value = WorkingContactDetail.FullName;
                // The IM box maps to Fax and the mobile box to Phone; StoreDataFromControl keeps
                // the same pairing.
                txtContactIMaddress.Value = WorkingContactDetail.Fax;
                // The flag is held as a byte (see StoreDataFromControl); Convert.ToBoolean turns
                // any nonzero value into true.
                chkPrimary.Checked = Convert.ToBoolean(WorkingContactDetail.isPrimaryContact);
            }

           
        }

        #endregion

        #region Event Handle

        /// <summary>
        /// Reads Text rather than Value and needs WorkingContactDetail to be non-null.
        /// </summary>
        private void StoreDataFromControl()
        {
            WorkingContactDetail.Title = txtContactTitle.Text;
            WorkingContactDetail.Ext = txtContactExtno.Text;
            WorkingContactDetail.Direct = txtContactDirectphone.Text;
            WorkingContactDetail.Phone = txtContactMobile.Text;
            WorkingContactDetail.Email = txtContactEmailaddress.Text;
            WorkingContactDetail.FullName = txtContactFullName.Text;
            WorkingContactDetail.Fax = txtContactIMaddress.Text;
            // For an int-based enum, GetHashCode returns the member's underlying value, which is
            // then cast to byte.
            WorkingContactDetail.isPrimaryContact = chkPrimary.Checked ? (byte)BoolStatus.Yes.GetHashCode() : (byte)BoolStatus.No.GetHashCode();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The title is the only required field.
            if (String.IsNullOrEmpty(txtContactTitle.Text))
            {
                string warnning = string.Format(ResManager.GetString(ResCategory.Message, "COMMON_FIELD_REQUIRED"), lblTitle.Text);
                // A negative padding of -30 moves the error icon 30 pixels in from the box's right
                // edge.
                errProvider.SetIconPadding(txtContactTitle, -30);
                errProvider.SetError(txtContactTitle, warnning);
                NotifyBoxHelper.ShowException(this, "", warnning, null);
                // Keeps the dialog open so the user can enter a title.
                DialogResult = DialogResult.None;
                return;
            }

            StoreDataFromControl();
            _ContactView.DataChanged = true;
            DialogResult = DialogResult.OK;   // not on btnOK: Mono closes a modal form as soon as its DialogResult is set
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            // Records this form's Name as the active form each time the form is activated.
            EnviromentVariables.ActiveFormName = this.Name;
        }
        #endregion
    }
}
