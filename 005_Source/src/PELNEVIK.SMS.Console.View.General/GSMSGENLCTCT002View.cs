/*
 * Contact list screen: filter inputs sit above a grid of Contact rows, and search, delete,
 * undelete, view and create run through overridden UserControlBase members. The constructor builds
 * the controls, applies localized captions and creates a presenter that is handed this view; the
 * presenter returns contact lists and performs deletes and undeletes. On load the lookup combos
 * are filled first and the grid gets the member-pending contacts; then the grid's code columns are
 * linked to the combo lists. _UndeleteStatus records whether the last successful search ran in
 * mark-deleted mode, and it later gates viewing and the toolbar state.
 */
namespace PELNEVIK.SMS.Console.View.General
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Core.UI;
    using PELNEVIK.Libs.Core.UI.NotifyBox;
    using PELNEVIK.SMS.Console.Presenter.General;
    using PELNEVIK.SMS.Console.Presenter.General.Interface;
    using PELNEVIK.SMS.Console.View.Common;
    using PELNEVIK.SMS.Console.View.Common.UI;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;

    /// <summary>
    /// Default form on GSMS for view items.
    /// </summary>
    internal class GSMSGENLCTCT002View : UserControlBase, IGSMSGENLCTCT002View
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// Result grid whose rows are Contact objects. Its column layout comes from the XML
        /// configuration file set in InitializeComponent, and a row double-click routes to
        /// ViewData.
        /// </summary>
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContactList;
        private C1.Win.C1Input.C1TextBox txtContactCode;
        private C1.Win.C1Input.C1TextBox txtContactName;
        private C1.Win.C1Input.C1TextBox txtVATCode;
        private C1.Win.C1Input.C1TextBox txtAccountingCode;
        private C1.Win.C1Input.C1TextBox txtCity;
        /// <summary>
        /// Country lookup. Its ValueMember is RefID, which the Country getter unboxes as a Guid,
        /// and its list also feeds the grid's CountryID column.
        /// </summary>
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cbCountry;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cbAcctRating;
        private System.Windows.Forms.Label lblVATCode;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.Label lblContactCode;
        private System.Windows.Forms.Label lblAcctRating;
        private System.Windows.Forms.Label lblWorkingStatus;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblAccountingCode;
        private System.Windows.Forms.CheckBox chkCustomer;
        private System.Windows.Forms.CheckBox chkVendor;
        private System.Windows.Forms.CheckBox chkCarrier;
        private System.Windows.Forms.CheckBox chkColoader;
        private System.Windows.Forms.CheckBox chkAgent;
        private System.Windows.Forms.CheckBox chkSea;
        private System.Windows.Forms.CheckBox chkAir;
        private System.Windows.Forms.CheckBox chkTranAgent;
        /// <summary>
        /// Working status lookup keyed by Code. With nothing chosen, the WorkingStatus getter falls
        /// back to the NA system code instead of null.
        /// </summary>
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cbWorkingStatus;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblProcessStatus;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblEmail;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cbSource;
        private C1.Win.C1Input.C1TextBox txtPhone;
        private C1.Win.C1Input.C1TextBox txtEmail;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cbProcessStatus;
        /// <summary>
        /// When checked, a search lists mark-deleted contacts and the screen switches to undelete
        /// mode; see SearchData and _UndeleteStatus.
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;

        /// <summary>
        /// Presenter object variable.
        /// </summary>
        private GSMSGENLCTCT002Presenter _Presenter;

        /// <summary>
        /// Contains undelete status of grid data.
        /// </summary>
        private byte _UndeleteStatus;

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSGENLCTCT002View" /> class.
        /// </summary>
        public GSMSGENLCTCT002View()
        {
            // Controls must exist before AssignedFromResource writes captions into them. The
            // presenter is created last, once the view it receives is fully built.
            this.InitializeComponent();

            // Adjust all controls on this form based on resource.
            this.AssignedFromResource();

            // Instantiate presenter object.
            this._Presenter = new GSMSGENLCTCT002Presenter(this);
        }

        #region Public Properties

        /// <summary>
        /// Gets current data of <c>ContactCode</c> field.
        /// </summary>
        /// <value>Current data of <c>ContactCode</c> field</value>
        public string ContactCode
        {
            get
            {
                // Trimming means whitespace-only input reads as an empty string; the other
                // text-box getters below follow the same rule.
                return this.txtContactCode.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of <c>ContactName</c> field.
        /// </summary>
        /// <value>Current data of <c>ContactName</c> field</value>
        public string ContactName
        {
            get
            {
                return this.txtContactName.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of <c>VatCode</c> field.
        /// </summary>
        /// <value>Current data of <c>VatCode</c> field</value>
        public string VatCode
        {
            get
            {
                return this.txtVATCode.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of <c>AccountingCode</c> field.
        /// </summary>
        /// <value>Current data of <c>AccountingCode</c> field</value>
        public string AccountingCode
        {
            get
            {
                return this.txtAccountingCode.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of <c>City</c> field.
        /// </summary>
        /// <value>Current data of <c>City</c> field</value>
        public string City
        {
            get
            {
                return this.txtCity.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of Country field.
        /// </summary>
        /// <value>Current data of Country field</value>
        public Guid? Country
        {
            get
            {
                // SelectedValue is the RefID of the chosen row. With no selection the getter
                // returns null, so no country is given.
                return this.cbCountry.SelectedValue != null
                           ? (Guid?)this.cbCountry.SelectedValue
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>WorkingStatus</c> field.
        /// </summary>
        /// <value>Current data of the <c>WorkingStatus</c> field.</value>
        public byte WorkingStatus
        {
            get
            {
                // Unlike AcctRating and ProcessStatus, an empty selection here does not give null
                // but the ContactWorkingStatusNA code, so this getter always yields a byte.
                return this.cbWorkingStatus.SelectedValue != null
                           ? (byte)this.cbWorkingStatus.SelectedValue
                           : (byte)SystemCode.ContactWorkingStatusNA;
            }
        }

        /// <summary>
        /// Gets current data of the <c>AcctRating</c> field.
        /// </summary>
        /// <value>Current data of the <c>AcctRating</c> field.</value>
        public byte? AcctRating
        {
            get
            {
                // Unboxing a null SelectedValue into byte? gives null, so an empty selection reads
                // as no rating.
                return (byte?)this.cbAcctRating.SelectedValue;
            }
        }

        /// <summary>
        /// Gets current data of the <c>Source</c> field.
        /// </summary>
        /// <value>Current data of the <c>Source</c> field.</value>
        public string Source
        {
            get
            {
                // Reads the combo's Text, trimmed, rather than its SelectedValue as the other
                // combos do, so the result is the displayed Name and not the Code.
                return this.cbSource.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of the <c>ProcessStatus</c> field.
        /// </summary>
        /// <value>Current data of the <c>ProcessStatus</c> field.</value>
        public byte? ProcessStatus
        {
            get
            {
                // Same null rule as AcctRating: no selection reads as null.
                return (byte?)this.cbProcessStatus.SelectedValue;
            }
        }

        /// <summary>
        /// Gets current data of the <c>Phone</c> field.
        /// </summary>
        /// <value>Current data of the <c>Phone</c> field.</value>
        public string Phone
        {
            get
            {
                return this.txtPhone.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of the <c>Email</c> field.
        /// </summary>
        /// <value>Current data of the <c>Email</c> field.</value>
        public string Email
        {
            get
            {
                return this.txtEmail.Text.Trim();
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsCustomer</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsCustomer</c> field.</value>
        public byte? IsCustomer
        {
            get
            {
                // A checked box gives BoolStatus.Yes and an unchecked one gives null, not
                // BoolStatus.No. The seven other category getters below behave the same way.
                return this.chkCustomer.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsVendor</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsVendor</c> field.</value>
        public byte? IsVendor
        {
            get
            {
                return this.chkVendor.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsCarrier</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsCarrier</c> field.</value>
        public byte? IsCarrier
        {
            get
            {
                return this.chkCarrier.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsColoader</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsColoader</c> field.</value>
        public byte? IsColoader
        {
            get
            {
                return this.chkColoader.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsAgent</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsAgent</c> field.</value>
        public byte? IsAgent
        {
            get
            {
                return this.chkAgent.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsSea</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsSea</c> field.</value>
        public byte? IsSea
        {
            get
            {
                return this.chkSea.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsAir</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsAir</c> field.</value>
        public byte? IsAir
        {
            get
            {
                return this.chkAir.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets current data of the <c>IsTranAgent</c> field.
        /// </summary>
        /// <value>Current data of the <c>IsTranAgent</c> field.</value>
        public byte? IsTranAgent
        {
            get
            {
                return this.chkTranAgent.Checked
                           ? (byte?)BoolStatus.Yes
                           : null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether only displays deleted marked data or not.
        /// </summary>
        /// <value><c>true</c> if only displays deleted marked data; otherwise, <c>false</c>. Default is <c>false</c></value>
        public byte OnlyMarkDelete
        {
            get
            {
                // Unlike the category getters, this one always yields Yes or No. SearchData,
                // DeleteData, UndeleteData and ClearData pass it to EnableToolbar.
                return this.chkShowMarkDeletedData.Checked
                           ? (byte)BoolStatus.Yes
                           : (byte)BoolStatus.No;
            }
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; base.Dispose releases the child
            // controls through the Controls collection.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtEmail = new C1.Win.C1Input.C1TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.cbProcessStatus = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.txtPhone = new C1.Win.C1Input.C1TextBox();
            this.grdContactList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.cbSource = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.txtContactCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactName = new C1.Win.C1Input.C1TextBox();
            this.txtVATCode = new C1.Win.C1Input.C1TextBox();
            this.txtAccountingCode = new C1.Win.C1Input.C1TextBox();
            this.txtCity = new C1.Win.C1Input.C1TextBox();
            this.cbCountry = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.cbAcctRating = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.lblVATCode = new System.Windows.Forms.Label();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblAcctRating = new System.Windows.Forms.Label();
            this.lblWorkingStatus = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblAccountingCode = new System.Windows.Forms.Label();
            this.lblContactCode = new System.Windows.Forms.Label();
            this.chkCustomer = new System.Windows.Forms.CheckBox();
            this.chkVendor = new System.Windows.Forms.CheckBox();
            this.chkCarrier = new System.Windows.Forms.CheckBox();
            this.chkColoader = new System.Windows.Forms.CheckBox();
            this.chkAgent = new System.Windows.Forms.CheckBox();
            this.chkSea = new System.Windows.Forms.CheckBox();
            this.chkAir = new System.Windows.Forms.CheckBox();
            this.chkTranAgent = new System.Windows.Forms.CheckBox();
            this.cbWorkingStatus = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbProcessStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountingCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAcctRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingStatus)).BeginInit();
            this.SuspendLayout();

            // tableLayoutPanel1
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblProcessStatus, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblSource, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPhone, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbProcessStatus, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPhone, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.grdContactList, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbSource, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtContactCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContactName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtVATCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtAccountingCode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCity, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.cbCountry, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbAcctRating, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblVATCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblContactName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAcctRating, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblWorkingStatus, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCountry, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCity, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCategory, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAccountingCode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblContactCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkCustomer, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkVendor, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkCarrier, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkColoader, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkAgent, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkSea, 6, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkAir, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkTranAgent, 6, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbWorkingStatus, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 597);
            this.tableLayoutPanel1.TabIndex = 0;

            // txtEmail
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmail.Location = new System.Drawing.Point(366, 111);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtEmail.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtEmail.MaxLength = 50;
            this.txtEmail.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(161, 21);
            this.txtEmail.TabIndex = 11;
            this.txtEmail.Tag = null;
            this.txtEmail.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // lblEmail
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(273, 115);
            this.lblEmail.Margin = new System.Windows.Forms.Padding(3);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 14);
            this.lblEmail.TabIndex = 6;
            this.lblEmail.Text = "lblEmail";

            // lblProcessStatus
            this.lblProcessStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblProcessStatus.AutoSize = true;
            this.lblProcessStatus.Location = new System.Drawing.Point(3, 115);
            this.lblProcessStatus.Margin = new System.Windows.Forms.Padding(3);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(88, 14);
            this.lblProcessStatus.TabIndex = 2;
            this.lblProcessStatus.Text = "lblProcessStatus";

            // lblSource
            this.lblSource.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblSource.AutoSize = true;
            this.lblSource.Location = new System.Drawing.Point(3, 93);
            this.lblSource.Margin = new System.Windows.Forms.Padding(3);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(52, 14);
            this.lblSource.TabIndex = 0;
            this.lblSource.Text = "lblSource";

            // lblPhone
            this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(273, 93);
            this.lblPhone.Margin = new System.Windows.Forms.Padding(3);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(47, 14);
            this.lblPhone.TabIndex = 4;
            this.lblPhone.Text = "lblPhone";

            // cbProcessStatus
            this.cbProcessStatus.CaptionHeight = 17;
            this.cbProcessStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbProcessStatus.ColumnCaptionHeight = 17;
            this.cbProcessStatus.ColumnFooterHeight = 17;
            this.cbProcessStatus.ColumnHeaders = false;
            this.cbProcessStatus.ContentHeight = 17;
            this.cbProcessStatus.DataSource = null;
            this.cbProcessStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbProcessStatus.DisplayMember = "Name";
            this.cbProcessStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbProcessStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbProcessStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbProcessStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbProcessStatus.EditorHeight = 17;
            this.cbProcessStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbProcessStatus.ItemHeight = 16;
            this.cbProcessStatus.Location = new System.Drawing.Point(106, 111);
            this.cbProcessStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbProcessStatus.MatchEntryTimeout = ((long)(2000));
            this.cbProcessStatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbProcessStatus.MaxLength = 32767;
            this.cbProcessStatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbProcessStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbProcessStatus.Name = "cbProcessStatus";
            this.cbProcessStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbProcessStatus.Size = new System.Drawing.Size(161, 21);
            this.cbProcessStatus.TabIndex = 5;
            this.cbProcessStatus.ValueMember = "Code";

            // txtPhone
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPhone.Location = new System.Drawing.Point(366, 89);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPhone.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPhone.MaxLength = 50;
            this.txtPhone.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(161, 21);
            this.txtPhone.TabIndex = 10;
            this.txtPhone.Tag = null;
            this.txtPhone.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // grdContactList
            this.tableLayoutPanel1.SetColumnSpan(this.grdContactList, 7);
            this.grdContactList.ConfigurationFile = "Configurations\\GSMSGENLCTCT002.xml";
            this.grdContactList.DataSource = null;
            this.grdContactList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdContactList.Location = new System.Drawing.Point(3, 157);
            this.grdContactList.Name = "grdContactList";
            this.grdContactList.ResCategory = ResCategory.View;
            this.grdContactList.Size = new System.Drawing.Size(794, 437);
            this.grdContactList.TabIndex = 21;
            this.grdContactList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);

            // cbSource
            this.cbSource.CaptionHeight = 17;
            this.cbSource.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbSource.ColumnCaptionHeight = 17;
            this.cbSource.ColumnFooterHeight = 17;
            this.cbSource.ColumnHeaders = false;
            this.cbSource.ContentHeight = 17;
            this.cbSource.DataSource = null;
            this.cbSource.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbSource.DisplayMember = "Name";
            this.cbSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbSource.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbSource.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbSource.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbSource.EditorHeight = 17;
            this.cbSource.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbSource.ItemHeight = 16;
            this.cbSource.Location = new System.Drawing.Point(106, 89);
            this.cbSource.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbSource.MatchEntryTimeout = ((long)(2000));
            this.cbSource.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbSource.MaxLength = 32767;
            this.cbSource.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbSource.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbSource.Name = "cbSource";
            this.cbSource.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbSource.Size = new System.Drawing.Size(161, 21);
            this.cbSource.TabIndex = 4;
            this.cbSource.ValueMember = "Code";

            // txtContactCode
            this.txtContactCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactCode.Location = new System.Drawing.Point(106, 1);
            this.txtContactCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.MaxLength = 20;
            this.txtContactCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.Name = "txtContactCode";
            this.txtContactCode.Size = new System.Drawing.Size(161, 21);
            this.txtContactCode.TabIndex = 0;
            this.txtContactCode.Tag = null;
            this.txtContactCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // txtContactName
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactName.Location = new System.Drawing.Point(106, 23);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.MaxLength = 8888;
            this.txtContactName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(161, 21);
            this.txtContactName.TabIndex = 1;
            this.txtContactName.Tag = null;
            this.txtContactName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // txtVATCode
            this.txtVATCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATCode.Location = new System.Drawing.Point(106, 45);
            this.txtVATCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtVATCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtVATCode.MaxLength = 20;
            this.txtVATCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtVATCode.Name = "txtVATCode";
            this.txtVATCode.Size = new System.Drawing.Size(161, 21);
            this.txtVATCode.TabIndex = 2;
            this.txtVATCode.Tag = null;
            this.txtVATCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // txtAccountingCode
            this.txtAccountingCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccountingCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtAccountingCode.Location = new System.Drawing.Point(106, 67);
            this.txtAccountingCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtAccountingCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtAccountingCode.MaxLength = 20;
            this.txtAccountingCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtAccountingCode.Name = "txtAccountingCode";
            this.txtAccountingCode.Size = new System.Drawing.Size(161, 21);
            this.txtAccountingCode.TabIndex = 3;
            this.txtAccountingCode.Tag = null;
            this.txtAccountingCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // txtCity
            this.txtCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCity.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCity.Location = new System.Drawing.Point(366, 1);
            this.txtCity.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCity.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCity.MaxLength = 8888;
            this.txtCity.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(161, 21);
            this.txtCity.TabIndex = 6;
            this.txtCity.Tag = null;
            this.txtCity.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;

            // cbCountry
            this.cbCountry.CaptionHeight = 17;
            this.cbCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbCountry.ColumnCaptionHeight = 17;
            this.cbCountry.ColumnFooterHeight = 17;
            this.cbCountry.ColumnHeaders = false;
            this.cbCountry.ContentHeight = 17;
            this.cbCountry.DataSource = null;
            this.cbCountry.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbCountry.DisplayMember = "CountryName";
            this.cbCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCountry.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbCountry.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbCountry.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbCountry.EditorHeight = 17;
            this.cbCountry.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbCountry.ItemHeight = 16;
            this.cbCountry.Location = new System.Drawing.Point(366, 23);
            this.cbCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbCountry.MatchEntryTimeout = ((long)(2000));
            this.cbCountry.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbCountry.MaxLength = 32767;
            this.cbCountry.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbCountry.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbCountry.Size = new System.Drawing.Size(161, 21);
            this.cbCountry.TabIndex = 7;
            this.cbCountry.ValueMember = "RefID";

            // cbAcctRating
            this.cbAcctRating.CaptionHeight = 17;
            this.cbAcctRating.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbAcctRating.ColumnCaptionHeight = 17;
            this.cbAcctRating.ColumnFooterHeight = 17;
            this.cbAcctRating.ColumnHeaders = false;
            this.cbAcctRating.ContentHeight = 17;
            this.cbAcctRating.DataSource = null;
            this.cbAcctRating.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbAcctRating.DisplayMember = "Name";
            this.cbAcctRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbAcctRating.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbAcctRating.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbAcctRating.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbAcctRating.EditorHeight = 17;
            this.cbAcctRating.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbAcctRating.ItemHeight = 16;
            this.cbAcctRating.Location = new System.Drawing.Point(366, 67);
            this.cbAcctRating.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbAcctRating.MatchEntryTimeout = ((long)(2000));
            this.cbAcctRating.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbAcctRating.MaxLength = 32767;
            this.cbAcctRating.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbAcctRating.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbAcctRating.Name = "cbAcctRating";
            this.cbAcctRating.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbAcctRating.Size = new System.Drawing.Size(161, 21);
            this.cbAcctRating.TabIndex = 9;
            this.cbAcctRating.ValueMember = "Code";

            // lblVATCode
            this.lblVATCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblVATCode.AutoSize = true;
            this.lblVATCode.Location = new System.Drawing.Point(3, 49);
            this.lblVATCode.Margin = new System.Windows.Forms.Padding(3);
            this.lblVATCode.Name = "lblVATCode";
            this.lblVATCode.Size = new System.Drawing.Size(62, 14);
            this.lblVATCode.TabIndex = 4;
            this.lblVATCode.Text = "lblVATCode";

            // lblContactName
            this.lblContactName.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(3, 27);
            this.lblContactName.Margin = new System.Windows.Forms.Padding(3);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(81, 14);
            this.lblContactName.TabIndex = 2;
            this.lblContactName.Text = "lblContactName";

            // lblAcctRating
            this.lblAcctRating.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblAcctRating.AutoSize = true;
            this.lblAcctRating.Location = new System.Drawing.Point(273, 71);
            this.lblAcctRating.Margin = new System.Windows.Forms.Padding(3);
            this.lblAcctRating.Name = "lblAcctRating";
            this.lblAcctRating.Size = new System.Drawing.Size(70, 14);
            this.lblAcctRating.TabIndex = 14;
            this.lblAcctRating.Text = "lblAcctRating";

            // lblWorkingStatus
            this.lblWorkingStatus.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblWorkingStatus.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkingStatus.AutoSize = true;
            this.lblWorkingStatus.Location = new System.Drawing.Point(273, 49);
            this.lblWorkingStatus.Margin = new System.Windows.Forms.Padding(3);
            this.lblWorkingStatus.Name = "lblWorkingStatus";
            this.lblWorkingStatus.Size = new System.Drawing.Size(87, 14);
            this.lblWorkingStatus.TabIndex = 12;
            this.lblWorkingStatus.Text = "lblWorkingStatus";

            // lblCountry
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(273, 27);
            this.lblCountry.Margin = new System.Windows.Forms.Padding(3);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(55, 14);
            this.lblCountry.TabIndex = 10;
            this.lblCountry.Text = "lblCountry";

            // lblCity
            this.lblCity.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(273, 5);
            this.lblCity.Margin = new System.Windows.Forms.Padding(3);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 14);
            this.lblCity.TabIndex = 8;
            this.lblCity.Text = "lblCity";

            // lblCategory
            this.lblCategory.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCategory.AutoSize = true;
            this.lblCategory.Location = new System.Drawing.Point(533, 4);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(61, 14);
            this.lblCategory.TabIndex = 16;
            this.lblCategory.Text = "lblCategory";

            // lblAccountingCode
            this.lblAccountingCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblAccountingCode.AutoSize = true;
            this.lblAccountingCode.Location = new System.Drawing.Point(3, 71);
            this.lblAccountingCode.Margin = new System.Windows.Forms.Padding(3);
            this.lblAccountingCode.Name = "lblAccountingCode";
            this.lblAccountingCode.Size = new System.Drawing.Size(97, 14);
            this.lblAccountingCode.TabIndex = 6;
            this.lblAccountingCode.Text = "lblAccountingCode";

            // lblContactCode
            this.lblContactCode.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.lblContactCode.AutoSize = true;
            this.lblContactCode.Location = new System.Drawing.Point(3, 5);
            this.lblContactCode.Margin = new System.Windows.Forms.Padding(3);
            this.lblContactCode.Name = "lblContactCode";
            this.lblContactCode.Size = new System.Drawing.Size(79, 14);
            this.lblContactCode.TabIndex = 0;
            this.lblContactCode.Text = "lblContactCode";

            // chkCustomer
            this.chkCustomer.AutoSize = true;
            this.chkCustomer.Location = new System.Drawing.Point(600, 3);
            this.chkCustomer.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkCustomer.Name = "chkCustomer";
            this.chkCustomer.Size = new System.Drawing.Size(89, 18);
            this.chkCustomer.TabIndex = 12;
            this.chkCustomer.Text = "chkCustomer";
            this.chkCustomer.UseVisualStyleBackColor = true;

            // chkVendor
            this.chkVendor.AutoSize = true;
            this.chkVendor.Location = new System.Drawing.Point(600, 25);
            this.chkVendor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkVendor.Name = "chkVendor";
            this.chkVendor.Size = new System.Drawing.Size(78, 18);
            this.chkVendor.TabIndex = 13;
            this.chkVendor.Text = "chkVendor";
            this.chkVendor.UseVisualStyleBackColor = true;

            // chkCarrier
            this.chkCarrier.AutoSize = true;
            this.chkCarrier.Location = new System.Drawing.Point(600, 47);
            this.chkCarrier.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkCarrier.Name = "chkCarrier";
            this.chkCarrier.Size = new System.Drawing.Size(76, 18);
            this.chkCarrier.TabIndex = 14;
            this.chkCarrier.Text = "chkCarrier";
            this.chkCarrier.UseVisualStyleBackColor = true;

            // chkColoader
            this.chkColoader.AutoSize = true;
            this.chkColoader.Location = new System.Drawing.Point(600, 69);
            this.chkColoader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkColoader.Name = "chkColoader";
            this.chkColoader.Size = new System.Drawing.Size(86, 18);
            this.chkColoader.TabIndex = 15;
            this.chkColoader.Text = "chkColoader";
            this.chkColoader.UseVisualStyleBackColor = true;

            // chkAgent
            this.chkAgent.AutoSize = true;
            this.chkAgent.Location = new System.Drawing.Point(700, 3);
            this.chkAgent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkAgent.Name = "chkAgent";
            this.chkAgent.Size = new System.Drawing.Size(72, 18);
            this.chkAgent.TabIndex = 16;
            this.chkAgent.Text = "chkAgent";
            this.chkAgent.UseVisualStyleBackColor = true;

            // chkSea
            this.chkSea.AutoSize = true;
            this.chkSea.Location = new System.Drawing.Point(700, 25);
            this.chkSea.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkSea.Name = "chkSea";
            this.chkSea.Size = new System.Drawing.Size(62, 18);
            this.chkSea.TabIndex = 17;
            this.chkSea.Text = "chkSea";
            this.chkSea.UseVisualStyleBackColor = true;

            // chkAir
            this.chkAir.AutoSize = true;
            this.chkAir.Location = new System.Drawing.Point(700, 47);
            this.chkAir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkAir.Name = "chkAir";
            this.chkAir.Size = new System.Drawing.Size(57, 18);
            this.chkAir.TabIndex = 18;
            this.chkAir.Text = "chkAir";
            this.chkAir.UseVisualStyleBackColor = true;

            // chkTranAgent
            this.chkTranAgent.AutoSize = true;
            this.chkTranAgent.Location = new System.Drawing.Point(700, 69);
            this.chkTranAgent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkTranAgent.Name = "chkTranAgent";
            this.chkTranAgent.Size = new System.Drawing.Size(94, 18);
            this.chkTranAgent.TabIndex = 19;
            this.chkTranAgent.Text = "chkTranAgent";
            this.chkTranAgent.UseVisualStyleBackColor = true;

            // cbWorkingStatus
            this.cbWorkingStatus.CaptionHeight = 17;
            this.cbWorkingStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbWorkingStatus.ColumnCaptionHeight = 17;
            this.cbWorkingStatus.ColumnFooterHeight = 17;
            this.cbWorkingStatus.ColumnHeaders = false;
            this.cbWorkingStatus.ContentHeight = 17;
            this.cbWorkingStatus.DataSource = null;
            this.cbWorkingStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbWorkingStatus.DisplayMember = "Name";
            this.cbWorkingStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWorkingStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbWorkingStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbWorkingStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbWorkingStatus.EditorHeight = 17;
            this.cbWorkingStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbWorkingStatus.ItemHeight = 16;
            this.cbWorkingStatus.Location = new System.Drawing.Point(366, 45);
            this.cbWorkingStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbWorkingStatus.MatchEntryTimeout = ((long)(2000));
            this.cbWorkingStatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbWorkingStatus.MaxLength = 32767;
            this.cbWorkingStatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbWorkingStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbWorkingStatus.Name = "cbWorkingStatus";
            this.cbWorkingStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbWorkingStatus.Size = new System.Drawing.Size(161, 21);
            this.cbWorkingStatus.TabIndex = 8;
            this.cbWorkingStatus.ValueMember = "Code";

            // chkShowMarkDeletedData
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(106, 135);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 20;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;

            // GSMSGENLCTCT002View
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLCTCT002View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbProcessStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountingCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAcctRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingStatus)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Handles the Load event of the GSMSGENLCTCT002View control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void GSMSGENLCTCT002View_Load(object sender, EventArgs e)
        {
            // Load default data.
            this.AutoLoad();

            // Map data source to grid column.
            this.MapDataToGridColumn();
        }

        /// <summary>
        /// Handles the RowDblClick event of the grdContactList control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="C1.Win.C1FlexGrid.RowColEventArgs"/> instance containing the event data.</param>
        private void OnGridRowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            // Double-clicking any row takes the same path as the View action, including its checks
            // on undelete mode and selection.
            this.ViewData();
        }

        /// <summary>
        /// Adjusts all controls on this form based on resource.
        /// </summary>
        protected override void AssignedFromResource()
        {
            // Label
            this.lblCity.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTCITY");
            this.lblCountry.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTCOUNTRY");
            this.lblContactCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTCODE");
            this.lblContactName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTNAME");
            this.lblProcessStatus.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTPROCESSSTATUS");
            this.lblPhone.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTPHONE");
            this.lblVATCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTVATCODE");
            this.lblSource.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTSOURCE");
            this.lblAccountingCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTACCCODE");
            this.lblAcctRating.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTACCRATING");
            this.lblEmail.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTEMAIL");
            this.lblWorkingStatus.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTWORKINGSTATUS");
            // This caption comes from the Constant resource category, unlike the View-category
            // labels around it.
            this.chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Constant, "GSMS_MARKDELETED_TEXT");

            // Checkbox
            this.chkAgent.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_AGENT");
            this.chkAir.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_AIR");
            this.chkCarrier.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_CARRIER");
            this.chkColoader.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_COLOADER");
            this.chkCustomer.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_CUSTOMER");
            this.chkSea.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_SEA");
            this.chkTranAgent.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_TRANSAGENT");
            this.chkVendor.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_CHK_VENDOR");

            // Group
            this.lblCategory.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACT_GROUP_CATEGORY");
        }

        /// <summary>
        /// Does some additional process when user wants to dispose this form.
        /// This function is called by DisposeForm function of FormBase class.
        /// </summary>
        protected override void DisposeForm()
        {
            // Dispose presenter object.
            this._Presenter = null;

            // Requests the system to call the finalizer for this object.
            GC.ReRegisterForFinalize(this);
        }

        #endregion

        #region Public Method

        /// <summary>
        /// Create left panel for this form and will be assigned to LeftPanelManager.
        /// </summary>
        /// <param name="panel">Contains an instance LeftPanel class.</param>
        public override void BuildLeftPanel(System.Windows.Forms.Control panel)
        {
            // The panel argument is cast to LeftPanel, so any other control type throws
            // InvalidCastException. This view's class name is passed as the screen identifier.
            LeftPanelManager.BuildPanel((LeftPanel)panel, Common.DummyData.LeftPanelType.Default, "GSMSGENLCTCT002View");
        }

        /// <summary>
        /// Find data from database and display it on grid.
        /// </summary>
        public override void SearchData()
        {
            // Wait until focusing has been terminated by system.
            this.EndEditData();

            // Show working process to get notification for user.
            WorkingProcessHelper.Show();
            // Filled by the presenter call. It goes, together with the grid's new data source, to
            // CheckDataAfterSearch, whose result decides whether the search mode is recorded.
            bool isSystemError;
            // No criteria are passed here directly. The filter getters above are what the view
            // interface offers to the presenter that was built with this view.
            IList<Contact> contact = this._Presenter.GetContactList(out isSystemError);
            // Balances the Show call above. This screen lowers the pool counter directly instead
            // of calling a hide method.
            WorkingProcessHelper.AmountItemInPool--;

            // The list is bound before the check, so the grid shows whatever came back even when
            // the check fails.
            this.grdContactList.DataSource = contact;
            if (MethodsHelper.CheckDataAfterSearch(this, isSystemError, this.grdContactList.DataSource))
            {
                // In mark-deleted mode every loaded row is reset to IsDeleted = No. Nothing starts
                // flagged, and the user must tick the rows to undelete.
                if (this.OnlyMarkDelete == (byte)BoolStatus.Yes)
                {
                    this.grdContactList.SetAllIsDeletedFlag<Contact>((byte)BoolStatus.No);
                }

                // Recorded only when the check passes, so a failed search leaves the previous mode
                // in place. ViewData and BuildToolbar read this value.
                this._UndeleteStatus = this.OnlyMarkDelete;
            }
            // Runs whatever the search outcome, using the checkbox's current state rather than
            // _UndeleteStatus.
            MethodsHelper.EnableToolbar(this.grdContactList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Create and display some toolstrip components based on default toolbar.
        /// </summary>
        /// <param name="toolStrip">Contains an instance of <c>ToolStrip</c> class</param>
        public override void BuildToolbar(System.Windows.Forms.ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.GSMSGENLCTCT002);
            // Uses _UndeleteStatus, the mode of the last successful search, instead of the
            // checkbox. Rebuilding the toolbar therefore ignores a checkbox change that has not
            // yet been searched.
            MethodsHelper.EnableToolbar(this.grdContactList, this._UndeleteStatus);
        }

        /// <summary>
        /// Deletes a group of data.
        /// </summary>
        public override void DeleteData()
        {
            // Collects the IDs of rows whose IsDeleted flag the user has ticked. A false result
            // from CheckDataForDelete returns before any call, leaving the grid untouched.
            List<Guid> idList = this.grdContactList.GetIsDeletedIdList<Contact>();
            if (!MethodsHelper.CheckDataForDelete(this, idList))
            {
                return;
            }

            WorkingProcessHelper.Show();
            // Only the flagged IDs are sent. Afterwards the same flagged rows are removed locally
            // instead of re-querying the list.
            this._Presenter.DeleteContact(idList);
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

            // Remove all deleted rows from grid.
            this.grdContactList.RemoveIsDeleteRows<Contact>();
            // Toolbar state is recomputed from the rows left after the removal.
            MethodsHelper.EnableToolbar(this.grdContactList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Clears all data in input controls.
        /// </summary>
        public override void ClearData()
        {
            // Resets every filter input. Combos lose their selection, so afterwards WorkingStatus
            // reads as the NA code while AcctRating and ProcessStatus read as null.
            this.txtContactCode.Clear();
            this.txtContactName.Clear();
            this.txtVATCode.Clear();
            this.txtAccountingCode.Clear();
            this.txtCity.Clear();
            this.cbCountry.ClearSelected();
            this.cbWorkingStatus.ClearSelected();
            this.cbAcctRating.ClearSelected();
            this.cbSource.ClearSelected();
            this.cbProcessStatus.ClearSelected();
            this.txtPhone.Clear();
            this.txtEmail.Clear();

            this.chkCustomer.Checked = false;
            this.chkVendor.Checked = false;
            this.chkCarrier.Checked = false;
            this.chkColoader.Checked = false;
            this.chkAgent.Checked = false;
            this.chkSea.Checked = false;
            this.chkAir.Checked = false;
            this.chkTranAgent.Checked = false;

            // Unchecking this does not change _UndeleteStatus, which only SearchData sets.
            this.chkShowMarkDeletedData.Checked = false;
            // An empty array of IList<Contact> leaves the grid with zero rows.
            this.grdContactList.DataSource = new IList<Contact>[0];
            MethodsHelper.EnableToolbar(this.grdContactList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Undeletes a group of data.
        /// </summary>
        public override void UndeleteData()
        {
            // Same flagged-row list as DeleteData. In mark-deleted mode SearchData cleared every
            // flag, so only rows ticked since that search are sent.
            List<Guid> idList = this.grdContactList.GetIsDeletedIdList<Contact>();
            if (!MethodsHelper.CheckDataForUndelete(this, idList))
            {
                return;
            }

            // Call service to update data in database.
            WorkingProcessHelper.Show();
            // The presenter restores exactly these IDs; the rows are then dropped from this grid
            // because they no longer match the mark-deleted listing shown.
            this._Presenter.UndeleteContact(idList);
            WorkingProcessHelper.AmountItemInPool--;

            // Display notification.
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));

            // Remove all deleted rows from grid.
            this.grdContactList.RemoveIsDeleteRows<Contact>();
            // Toolbar state follows the remaining rows and the checkbox's current state.
            MethodsHelper.EnableToolbar(this.grdContactList, this.OnlyMarkDelete);
        }

        /// <summary>
        /// Loads default data for controls.
        /// </summary>
        public override void AutoLoad()
        {
            // Show working process to get notification for user.
            WorkingProcessHelper.Show();
            // The lookup lists load before the grid, so MapDataToGridColumn, called next from the
            // Load handler, finds them as the combos' data sources.
            this.LoadDataComboCountry();
            this.LoadDataComboSourceInfo();
            this.LoadDataComboRating();
            this.LoadDataComboProcessStatus();
            this.LoadDataComboWorkingStatus();
            // The first grid shows contacts in MemberPending process status. They are fetched
            // directly, without the filter inputs or mark-deleted mode, and _UndeleteStatus is
            // left unchanged.
            this.grdContactList.DataSource = this._Presenter.AutoLoadByProcessStatus((int)ContactMemberStatus.MemberPending);
            // Closes the outer Show. Each LoadDataCombo helper makes its own Show and decrement
            // inside this outer pair.
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Refreshes all controls with newest data.
        /// </summary>
        public override void RefreshData()
        {
            // Show working process to get notification for user.
            WorkingProcessHelper.Show();
            // Reloads only the lookup combos; the grid rows and the column mappings made at load
            // stay as they are.
            this.LoadDataComboCountry();
            this.LoadDataComboSourceInfo();
            this.LoadDataComboRating();
            this.LoadDataComboProcessStatus();
            this.LoadDataComboWorkingStatus();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Gets formatted tab name. Child class must override this function 
        /// to create its proper value (based on current UI culture).
        /// </summary>
        /// <returns>A proper, readable and formatted tab name based on current UI culture</returns>
        public override string GetTabName()
        {
            // The tab caption is taken from resources, so it follows the current UI culture.
            return ResManager.GetString(ResCategory.View, "GSMS_GENERAL_CONTACTLIST");
        }

        /// <summary>
        /// Open new Contact Create in this tab.
        /// </summary>
        public override void CreateNew()
        {
            // Opens the contact detail screen with true as the third argument. ViewData opens the
            // same tab with null and then loads a contact into it.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTCT001View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        /// <summary>
        /// Toolbar action of this user control.
        /// </summary>
        /// <param name="toolbarActionTypeName">Toolbar action in enum to process.</param>
        public override void ToolbarAction(string toolbarActionTypeName)
        {
            // Only the SyncPELNEVIKFwd action is handled here; any other action name does nothing.
            if (DummyData.ToolbarActionType.SyncPELNEVIKFwd.ToString() == toolbarActionTypeName)
            {
                // Show form Sync Golfwd.
                GSMSGENLCTCT014View dlg = new GSMSGENLCTCT014View();
                // Modal: this call blocks until the sync dialog closes.
                dlg.ShowDialog();
            }
        }

        /// <summary>
        /// Displays selected contact in a tab page with its detail.
        /// </summary>
        public override void ViewData()
        {
            // Viewing is refused while the grid holds mark-deleted rows from the last successful
            // search, or when CheckDataForView rejects the current selection.
            if (this._UndeleteStatus == (byte)BoolStatus.Yes || !MethodsHelper.CheckDataForView(this, this.grdContactList.Rows.Selected))
            {
                return;
            }

            WorkingProcessHelper.Show();
            string tabPageID = typeof(GSMSGENLCTCT001View).FullName;
            // The tab is loaded first, so GetUserControlBaseByID can then find its control by the
            // same ID.
            TabManager.LoadTabPageByID(tabPageID, "PELNEVIK.SMS.Console.View.General", (string)null);
            UserControlBase userControlBase = TabManager.GetUserControlBaseByID(tabPageID);
            // If no control is found for the ID, no contact is loaded, but the pool counter is
            // still lowered below.
            if (userControlBase != null)
            {
                // Only the first selected row is used; its Contact ID is handed to the detail
                // control's LoadData.
                userControlBase.LoadData(((Contact)this.grdContactList.Rows.Selected[0].DataSource).ID);
            }

            WorkingProcessHelper.AmountItemInPool--;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Maps data in data source to columns on grid for easy to use.
        /// </summary>
        private void MapDataToGridColumn()
        {
            // Relationship between Country entity and Country ref in grid.
            this.grdContactList.AddColumnDataSource<Country>("CountryID", this.cbCountry.DataSource as List<Country>);

            // Relationship between WorkingStatus entity and WorkingStatus ref in grid.
            this.grdContactList.AddColumnDataSource<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>("WorkingStatus", (List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>)this.cbWorkingStatus.DataSource);

            // Relationship between AccFinanRating entity and AccFinanRating ref in grid.
            this.grdContactList.AddColumnDataSource<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>("AccFinanRating", (List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>)this.cbAcctRating.DataSource);

            // Relationship between SSNMemberStatus entity and SSNMemberStatus ref in grid.
            this.grdContactList.AddColumnDataSource<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>("SSNMemberStatus", (List<PELNEVIK.SMS.Entity.IXLELIA.SystemCode>)this.cbProcessStatus.DataSource);
        }

        /// <summary>
        /// Loads data into combobox.
        /// </summary>
        private void LoadDataComboCountry()
        {
            // Column headers are set before the data source, mapping the CountryCode and
            // CountryName fields to localized captions.
            this.cbCountry.DisplayColumns = new Dictionary<string, string>
                                              {
                                                  { "CountryCode", ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COUNTRYCODE") },
                                                  { "CountryName", ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COUNTRYNAME") }
                                              };
            WorkingProcessHelper.Show();
            // This list is also read by MapDataToGridColumn through an 'as List<Country>' cast,
            // which yields null for any other collection type.
            this.cbCountry.DataSource = DataManager.CountryGetListForCombo();
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Loads data into combobox.
        /// </summary>
        private void LoadDataComboSourceInfo()
        {
            WorkingProcessHelper.Show();
            // Source values come from user-defined codes, while the rating, working-status and
            // process-status combos use system codes.
            this.cbSource.DataSource = DataManager.GetUserCodeList((int)UserCode.ContactSource);
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Loads data into combobox.
        /// </summary>
        private void LoadDataComboRating()
        {
            WorkingProcessHelper.Show();
            // Its list also supplies the grid's AccFinanRating column, so the filter and that
            // column share the same codes.
            this.cbAcctRating.DataSource = DataManager.GetSystemCodeList((int)SystemCode.ContactAcctRating);
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Loads data into combobox.
        /// </summary>
        private void LoadDataComboWorkingStatus()
        {
            WorkingProcessHelper.Show();
            // Its list also supplies the grid's WorkingStatus column mapping made at load.
            this.cbWorkingStatus.DataSource = DataManager.GetSystemCodeList((int)SystemCode.ContactWorkingStatus);
            WorkingProcessHelper.AmountItemInPool--;
        }

        /// <summary>
        /// Loads data into combobox.
        /// </summary>
        private void LoadDataComboProcessStatus()
        {
            WorkingProcessHelper.Show();
            // Its list also supplies the grid's SSNMemberStatus column, so the ProcessStatus
            // filter and that column share the same codes.
            this.cbProcessStatus.DataSource = DataManager.GetSystemCodeList((int)SystemCode.ContactSSNMemberStatus);
            WorkingProcessHelper.AmountItemInPool--;
        }

        #endregion
    }
}
