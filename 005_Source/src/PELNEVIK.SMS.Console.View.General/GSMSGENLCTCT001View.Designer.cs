namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT001View
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAccRating = new System.Windows.Forms.Label();
            this.lblAccState = new System.Windows.Forms.Label();
            this.lblVATCode = new System.Windows.Forms.Label();
            this.lblIATACode = new System.Windows.Forms.Label();
            this.lblBankInf = new System.Windows.Forms.Label();
            this.lblAccCode = new System.Windows.Forms.Label();
            this.txtContactVATCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactIATACode = new C1.Win.C1Input.C1TextBox();
            this.txtContactAccCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactBankInf = new C1.Win.C1Input.C1TextBox();
            this.txtContactNote = new C1.Win.C1Input.C1TextBox();
            this.cboContactAccStatus = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.cboContactAccRating = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.cboContactAccState = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.chkIsSea = new System.Windows.Forms.CheckBox();
            this.chkIsColoader = new System.Windows.Forms.CheckBox();
            this.chkIsCarrier = new System.Windows.Forms.CheckBox();
            this.chkIsTranAgent = new System.Windows.Forms.CheckBox();
            this.chkIsCustomer = new System.Windows.Forms.CheckBox();
            this.chkIsAgent = new System.Windows.Forms.CheckBox();
            this.lblWorkingStatus = new System.Windows.Forms.Label();
            this.lblCategory = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblAccInfo = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblClassification = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblNotes = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblSCACCode = new System.Windows.Forms.Label();
            this.txtSCACCode = new C1.Win.C1Input.C1TextBox();
            this.lblPIC = new System.Windows.Forms.Label();
            this.txtPIC = new C1.Win.C1Input.C1TextBox();
            this.chkIsVendor = new System.Windows.Forms.CheckBox();
            this.chkIsAir = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblContactSource = new System.Windows.Forms.Label();
            this.lblInternetref = new System.Windows.Forms.Label();
            this.lblProcessStatus = new System.Windows.Forms.Label();
            this.lblAreaofinterest = new System.Windows.Forms.Label();
            this.lblContactPhone = new System.Windows.Forms.Label();
            this.lblContactFax = new System.Windows.Forms.Label();
            this.lblContactEmail = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.txtContactTelCountryCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactTelAreaCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactTel = new C1.Win.C1Input.C1TextBox();
            this.txtContactFaxCountryCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactFaxAreaCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactFax = new C1.Win.C1Input.C1TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblContactCode = new System.Windows.Forms.Label();
            this.txtContactCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactName = new C1.Win.C1Input.C1TextBox();
            this.txtContactAddress = new C1.Win.C1Input.C1TextBox();
            this.txtContactEmail = new C1.Win.C1Input.C1TextBox();
            this.txtContactWebsite = new C1.Win.C1Input.C1TextBox();
            this.txtContactInitiatedBy = new C1.Win.C1Input.C1TextBox();
            this.txtContactOnfollowingby = new C1.Win.C1Input.C1TextBox();
            this.btnInitiatedby = new C1.Win.C1Input.C1Button();
            this.btnOnfollowingby = new C1.Win.C1Input.C1Button();
            this.lnkAddress = new System.Windows.Forms.LinkLabel();
            this.txtContactLinked = new C1.Win.C1Input.C1TextBox();
            this.txtContactInternetref = new C1.Win.C1Input.C1TextBox();
            this.txtContactProcessstatus = new C1.Win.C1Input.C1TextBox();
            this.btnMail = new C1.Win.C1Input.C1Button();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLinked = new C1.Win.C1Input.C1Button();
            this.btnApprove = new C1.Win.C1Input.C1Button();
            this.cboContactAreaofinterest = new PELNEVIK.Libs.Core.UI.COne.C1ComboCheckbox();
            this.cboContactSource = new PELNEVIK.Libs.Core.UI.COne.C1ComboEx();
            this.lblContactGroup = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblPhoneAndInternet = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblSourceInfo = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.lblInternetSubmit = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.grdContact = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.btnAddDetail = new C1.Win.C1Input.C1Button();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.btnDeleteDetail = new C1.Win.C1Input.C1Button();
            this.lblContactList = new PELNEVIK.Libs.Core.UI.LabelLine();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGroup = new System.Windows.Forms.Label();
            this.btnSelectgroup = new C1.Win.C1Input.C1Button();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactIATACode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAccCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactBankInf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAccStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAccRating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAccState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCACCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIC)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTelCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTelAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFaxCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFaxAreaCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactWebsite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactInitiatedBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactOnfollowingby)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactLinked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactInternetref)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactProcessstatus)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAreaofinterest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactSource)).BeginInit();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 397F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(797, 597);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 5;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tableLayoutPanel4.Controls.Add(this.lblAccRating, 0, 13);
            this.tableLayoutPanel4.Controls.Add(this.lblAccState, 0, 11);
            this.tableLayoutPanel4.Controls.Add(this.lblVATCode, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblIATACode, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.lblBankInf, 0, 8);
            this.tableLayoutPanel4.Controls.Add(this.lblAccCode, 0, 7);
            this.tableLayoutPanel4.Controls.Add(this.txtContactVATCode, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtContactIATACode, 1, 6);
            this.tableLayoutPanel4.Controls.Add(this.txtContactAccCode, 1, 7);
            this.tableLayoutPanel4.Controls.Add(this.txtContactBankInf, 1, 8);
            this.tableLayoutPanel4.Controls.Add(this.txtContactNote, 0, 15);
            this.tableLayoutPanel4.Controls.Add(this.cboContactAccStatus, 1, 12);
            this.tableLayoutPanel4.Controls.Add(this.cboContactAccRating, 1, 13);
            this.tableLayoutPanel4.Controls.Add(this.cboContactAccState, 1, 11);
            this.tableLayoutPanel4.Controls.Add(this.chkIsSea, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkIsColoader, 2, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkIsCarrier, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkIsTranAgent, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.chkIsCustomer, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkIsAgent, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.lblWorkingStatus, 0, 12);
            this.tableLayoutPanel4.Controls.Add(this.lblCategory, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblAccInfo, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblClassification, 0, 10);
            this.tableLayoutPanel4.Controls.Add(this.lblNotes, 0, 14);
            this.tableLayoutPanel4.Controls.Add(this.lblSCACCode, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtSCACCode, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblPIC, 2, 3);
            this.tableLayoutPanel4.Controls.Add(this.txtPIC, 3, 3);
            this.tableLayoutPanel4.Controls.Add(this.chkIsVendor, 4, 1);
            this.tableLayoutPanel4.Controls.Add(this.chkIsAir, 4, 2);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(398, 22);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 16;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(399, 397);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // lblAccRating
            // 
            this.lblAccRating.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccRating.AutoSize = true;
            this.lblAccRating.Location = new System.Drawing.Point(15, 273);
            this.lblAccRating.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblAccRating.Name = "lblAccRating";
            this.lblAccRating.Size = new System.Drawing.Size(67, 14);
            this.lblAccRating.TabIndex = 22;
            this.lblAccRating.Text = "lblAccRating";
            // 
            // lblAccState
            // 
            this.lblAccState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccState.AutoSize = true;
            this.lblAccState.Location = new System.Drawing.Point(15, 229);
            this.lblAccState.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblAccState.Name = "lblAccState";
            this.lblAccState.Size = new System.Drawing.Size(62, 14);
            this.lblAccState.TabIndex = 18;
            this.lblAccState.Text = "lblAccState";
            // 
            // lblVATCode
            // 
            this.lblVATCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVATCode.AutoSize = true;
            this.lblVATCode.Location = new System.Drawing.Point(15, 103);
            this.lblVATCode.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblVATCode.Name = "lblVATCode";
            this.lblVATCode.Size = new System.Drawing.Size(62, 14);
            this.lblVATCode.TabIndex = 10;
            this.lblVATCode.Text = "lblVATCode";
            // 
            // lblIATACode
            // 
            this.lblIATACode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIATACode.AutoSize = true;
            this.lblIATACode.Location = new System.Drawing.Point(15, 125);
            this.lblIATACode.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblIATACode.Name = "lblIATACode";
            this.lblIATACode.Size = new System.Drawing.Size(64, 14);
            this.lblIATACode.TabIndex = 12;
            this.lblIATACode.Text = "lblIATACode";
            // 
            // lblBankInf
            // 
            this.lblBankInf.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBankInf.AutoSize = true;
            this.lblBankInf.Location = new System.Drawing.Point(15, 168);
            this.lblBankInf.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblBankInf.Name = "lblBankInf";
            this.lblBankInf.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblBankInf.Size = new System.Drawing.Size(53, 15);
            this.lblBankInf.TabIndex = 16;
            this.lblBankInf.Text = "lblBankInf";
            // 
            // lblAccCode
            // 
            this.lblAccCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccCode.AutoSize = true;
            this.lblAccCode.Location = new System.Drawing.Point(15, 147);
            this.lblAccCode.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblAccCode.Name = "lblAccCode";
            this.lblAccCode.Size = new System.Drawing.Size(62, 14);
            this.lblAccCode.TabIndex = 14;
            this.lblAccCode.Text = "lblAccCode";
            // 
            // txtContactVATCode
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtContactVATCode, 4);
            this.txtContactVATCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactVATCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactVATCode.Location = new System.Drawing.Point(123, 99);
            this.txtContactVATCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactVATCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactVATCode.MaxLength = 20;
            this.txtContactVATCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactVATCode.Name = "txtContactVATCode";
            this.txtContactVATCode.Size = new System.Drawing.Size(273, 21);
            this.txtContactVATCode.TabIndex = 10;
            this.txtContactVATCode.Tag = null;
            // 
            // txtContactIATACode
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtContactIATACode, 4);
            this.txtContactIATACode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactIATACode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactIATACode.Location = new System.Drawing.Point(123, 121);
            this.txtContactIATACode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactIATACode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactIATACode.MaxLength = 20;
            this.txtContactIATACode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactIATACode.Name = "txtContactIATACode";
            this.txtContactIATACode.Size = new System.Drawing.Size(273, 21);
            this.txtContactIATACode.TabIndex = 11;
            this.txtContactIATACode.Tag = null;
            // 
            // txtContactAccCode
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtContactAccCode, 4);
            this.txtContactAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactAccCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactAccCode.Location = new System.Drawing.Point(123, 143);
            this.txtContactAccCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactAccCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactAccCode.MaxLength = 20;
            this.txtContactAccCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactAccCode.Name = "txtContactAccCode";
            this.txtContactAccCode.Size = new System.Drawing.Size(273, 21);
            this.txtContactAccCode.TabIndex = 12;
            this.txtContactAccCode.Tag = null;
            // 
            // txtContactBankInf
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtContactBankInf, 4);
            this.txtContactBankInf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactBankInf.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactBankInf.Location = new System.Drawing.Point(123, 165);
            this.txtContactBankInf.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactBankInf.MaxLength = 1000;
            this.txtContactBankInf.Multiline = true;
            this.txtContactBankInf.Name = "txtContactBankInf";
            this.tableLayoutPanel4.SetRowSpan(this.txtContactBankInf, 2);
            this.txtContactBankInf.Size = new System.Drawing.Size(273, 43);
            this.txtContactBankInf.TabIndex = 13;
            this.txtContactBankInf.Tag = null;
            // 
            // txtContactNote
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtContactNote, 5);
            this.txtContactNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactNote.Location = new System.Drawing.Point(15, 309);
            this.txtContactNote.Margin = new System.Windows.Forms.Padding(15, 3, 3, 0);
            this.txtContactNote.MaxLength = 1000;
            this.txtContactNote.Multiline = true;
            this.txtContactNote.Name = "txtContactNote";
            this.txtContactNote.Size = new System.Drawing.Size(381, 88);
            this.txtContactNote.TabIndex = 17;
            this.txtContactNote.Tag = null;
            // 
            // cboContactAccStatus
            // 
            this.cboContactAccStatus.CaptionHeight = 17;
            this.cboContactAccStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboContactAccStatus.ColumnCaptionHeight = 17;
            this.cboContactAccStatus.ColumnFooterHeight = 17;
            this.cboContactAccStatus.ColumnHeaders = false;
            this.tableLayoutPanel4.SetColumnSpan(this.cboContactAccStatus, 4);
            this.cboContactAccStatus.ContentHeight = 17;
            this.cboContactAccStatus.DataSource = null;
            this.cboContactAccStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboContactAccStatus.DisplayMember = "Name";
            this.cboContactAccStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactAccStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboContactAccStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAccStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboContactAccStatus.EditorHeight = 17;
            this.cboContactAccStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAccStatus.ItemHeight = 16;
            this.cboContactAccStatus.Location = new System.Drawing.Point(123, 247);
            this.cboContactAccStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboContactAccStatus.MatchEntryTimeout = 2000L;
            this.cboContactAccStatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboContactAccStatus.MaxLength = 32767;
            this.cboContactAccStatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboContactAccStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboContactAccStatus.Name = "cboContactAccStatus";
            this.cboContactAccStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboContactAccStatus.Size = new System.Drawing.Size(273, 21);
            this.cboContactAccStatus.TabIndex = 15;
            this.cboContactAccStatus.ValueMember = "Code";
            // 
            // cboContactAccRating
            // 
            this.cboContactAccRating.CaptionHeight = 17;
            this.cboContactAccRating.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboContactAccRating.ColumnCaptionHeight = 17;
            this.cboContactAccRating.ColumnFooterHeight = 17;
            this.cboContactAccRating.ColumnHeaders = false;
            this.tableLayoutPanel4.SetColumnSpan(this.cboContactAccRating, 4);
            this.cboContactAccRating.ContentHeight = 17;
            this.cboContactAccRating.DataSource = null;
            this.cboContactAccRating.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboContactAccRating.DisplayMember = "Name";
            this.cboContactAccRating.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactAccRating.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboContactAccRating.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAccRating.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboContactAccRating.EditorHeight = 17;
            this.cboContactAccRating.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAccRating.ItemHeight = 16;
            this.cboContactAccRating.Location = new System.Drawing.Point(123, 269);
            this.cboContactAccRating.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboContactAccRating.MatchEntryTimeout = 2000L;
            this.cboContactAccRating.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboContactAccRating.MaxLength = 32767;
            this.cboContactAccRating.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboContactAccRating.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboContactAccRating.Name = "cboContactAccRating";
            this.cboContactAccRating.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboContactAccRating.Size = new System.Drawing.Size(273, 21);
            this.cboContactAccRating.TabIndex = 16;
            this.cboContactAccRating.ValueMember = "Code";
            // 
            // cboContactAccState
            // 
            this.cboContactAccState.CaptionHeight = 17;
            this.cboContactAccState.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboContactAccState.ColumnCaptionHeight = 17;
            this.cboContactAccState.ColumnFooterHeight = 17;
            this.cboContactAccState.ColumnHeaders = false;
            this.tableLayoutPanel4.SetColumnSpan(this.cboContactAccState, 4);
            this.cboContactAccState.ContentHeight = 17;
            this.cboContactAccState.DataSource = null;
            this.cboContactAccState.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboContactAccState.DisplayMember = "Name";
            this.cboContactAccState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactAccState.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboContactAccState.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAccState.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboContactAccState.EditorHeight = 17;
            this.cboContactAccState.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAccState.ItemHeight = 16;
            this.cboContactAccState.Location = new System.Drawing.Point(123, 225);
            this.cboContactAccState.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboContactAccState.MatchEntryTimeout = 2000L;
            this.cboContactAccState.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboContactAccState.MaxLength = 32767;
            this.cboContactAccState.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboContactAccState.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboContactAccState.Name = "cboContactAccState";
            this.cboContactAccState.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboContactAccState.Size = new System.Drawing.Size(273, 21);
            this.cboContactAccState.TabIndex = 14;
            this.cboContactAccState.ValueMember = "Code";
            // 
            // chkIsSea
            // 
            this.chkIsSea.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkIsSea, 2);
            this.chkIsSea.Location = new System.Drawing.Point(207, 41);
            this.chkIsSea.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsSea.Name = "chkIsSea";
            this.chkIsSea.Size = new System.Drawing.Size(70, 18);
            this.chkIsSea.TabIndex = 6;
            this.chkIsSea.Text = "chkIsSea";
            this.chkIsSea.UseVisualStyleBackColor = true;
            // 
            // chkIsColoader
            // 
            this.chkIsColoader.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.chkIsColoader, 2);
            this.chkIsColoader.Location = new System.Drawing.Point(207, 19);
            this.chkIsColoader.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsColoader.Name = "chkIsColoader";
            this.chkIsColoader.Size = new System.Drawing.Size(94, 18);
            this.chkIsColoader.TabIndex = 2;
            this.chkIsColoader.Text = "chkIsColoader";
            this.chkIsColoader.UseVisualStyleBackColor = true;
            // 
            // chkIsCarrier
            // 
            this.chkIsCarrier.AutoSize = true;
            this.chkIsCarrier.Location = new System.Drawing.Point(123, 19);
            this.chkIsCarrier.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsCarrier.Name = "chkIsCarrier";
            this.chkIsCarrier.Size = new System.Drawing.Size(78, 18);
            this.chkIsCarrier.TabIndex = 1;
            this.chkIsCarrier.Text = "chkIsCarrier";
            this.chkIsCarrier.UseVisualStyleBackColor = true;
            // 
            // chkIsTranAgent
            // 
            this.chkIsTranAgent.AutoSize = true;
            this.chkIsTranAgent.Location = new System.Drawing.Point(123, 41);
            this.chkIsTranAgent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsTranAgent.Name = "chkIsTranAgent";
            this.chkIsTranAgent.Size = new System.Drawing.Size(78, 18);
            this.chkIsTranAgent.TabIndex = 5;
            this.chkIsTranAgent.Text = "chkIsTranAgent";
            this.chkIsTranAgent.UseVisualStyleBackColor = true;
            // 
            // chkIsCustomer
            // 
            this.chkIsCustomer.AutoSize = true;
            this.chkIsCustomer.Location = new System.Drawing.Point(20, 19);
            this.chkIsCustomer.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.chkIsCustomer.Name = "chkIsCustomer";
            this.chkIsCustomer.Size = new System.Drawing.Size(97, 18);
            this.chkIsCustomer.TabIndex = 0;
            this.chkIsCustomer.Text = "chkIsCustomer";
            this.chkIsCustomer.UseVisualStyleBackColor = true;
            // 
            // chkIsAgent
            // 
            this.chkIsAgent.AutoSize = true;
            this.chkIsAgent.Location = new System.Drawing.Point(20, 41);
            this.chkIsAgent.Margin = new System.Windows.Forms.Padding(20, 3, 3, 0);
            this.chkIsAgent.Name = "chkIsAgent";
            this.chkIsAgent.Size = new System.Drawing.Size(80, 18);
            this.chkIsAgent.TabIndex = 4;
            this.chkIsAgent.Text = "chkIsAgent";
            this.chkIsAgent.UseVisualStyleBackColor = true;
            // 
            // lblWorkingStatus
            // 
            this.lblWorkingStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkingStatus.AutoSize = true;
            this.lblWorkingStatus.Location = new System.Drawing.Point(15, 251);
            this.lblWorkingStatus.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblWorkingStatus.Name = "lblWorkingStatus";
            this.lblWorkingStatus.Size = new System.Drawing.Size(87, 14);
            this.lblWorkingStatus.TabIndex = 20;
            this.lblWorkingStatus.Text = "lblWorkingStatus";
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblCategory, 5);
            this.lblCategory.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblCategory.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblCategory.Location = new System.Drawing.Point(3, 2);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(393, 14);
            this.lblCategory.TabIndex = 2;
            this.lblCategory.Text = "lblCategory";
            // 
            // lblAccInfo
            // 
            this.lblAccInfo.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblAccInfo, 5);
            this.lblAccInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblAccInfo.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblAccInfo.Location = new System.Drawing.Point(3, 84);
            this.lblAccInfo.Name = "lblAccInfo";
            this.lblAccInfo.Size = new System.Drawing.Size(393, 14);
            this.lblAccInfo.TabIndex = 2;
            this.lblAccInfo.Text = "lblAccInfo";
            // 
            // lblClassification
            // 
            this.lblClassification.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblClassification, 5);
            this.lblClassification.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblClassification.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblClassification.Location = new System.Drawing.Point(3, 210);
            this.lblClassification.Name = "lblClassification";
            this.lblClassification.Size = new System.Drawing.Size(393, 14);
            this.lblClassification.TabIndex = 2;
            this.lblClassification.Text = "lblClassification";
            // 
            // lblNotes
            // 
            this.lblNotes.AutoSize = true;
            this.tableLayoutPanel4.SetColumnSpan(this.lblNotes, 5);
            this.lblNotes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblNotes.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblNotes.Location = new System.Drawing.Point(3, 292);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(393, 14);
            this.lblNotes.TabIndex = 2;
            this.lblNotes.Text = "lblNotes";
            // 
            // lblSCACCode
            // 
            this.lblSCACCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSCACCode.AutoSize = true;
            this.lblSCACCode.Location = new System.Drawing.Point(15, 65);
            this.lblSCACCode.Margin = new System.Windows.Forms.Padding(15, 3, 3, 1);
            this.lblSCACCode.Name = "lblSCACCode";
            this.lblSCACCode.Size = new System.Drawing.Size(71, 14);
            this.lblSCACCode.TabIndex = 8;
            this.lblSCACCode.Text = "lblSCACCode";
            // 
            // txtSCACCode
            // 
            this.txtSCACCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSCACCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtSCACCode.Location = new System.Drawing.Point(123, 61);
            this.txtSCACCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtSCACCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtSCACCode.MaxLength = 20;
            this.txtSCACCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtSCACCode.Name = "txtSCACCode";
            this.txtSCACCode.Size = new System.Drawing.Size(78, 21);
            this.txtSCACCode.TabIndex = 9;
            this.txtSCACCode.Tag = null;
            // 
            // lblPIC
            // 
            this.lblPIC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPIC.AutoSize = true;
            this.lblPIC.Location = new System.Drawing.Point(207, 65);
            this.lblPIC.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblPIC.Name = "lblPIC";
            this.lblPIC.Size = new System.Drawing.Size(32, 14);
            this.lblPIC.TabIndex = 8;
            this.lblPIC.Text = "lblPIC";
            // 
            // txtPIC
            // 
            this.tableLayoutPanel4.SetColumnSpan(this.txtPIC, 2);
            this.txtPIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPIC.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPIC.Location = new System.Drawing.Point(245, 61);
            this.txtPIC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPIC.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPIC.MaxLength = 100;
            this.txtPIC.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPIC.Name = "txtPIC";
            this.txtPIC.Size = new System.Drawing.Size(151, 21);
            this.txtPIC.TabIndex = 9;
            this.txtPIC.Tag = null;
            // 
            // chkIsVendor
            // 
            this.chkIsVendor.AutoSize = true;
            this.chkIsVendor.Location = new System.Drawing.Point(317, 19);
            this.chkIsVendor.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsVendor.Name = "chkIsVendor";
            this.chkIsVendor.Size = new System.Drawing.Size(79, 18);
            this.chkIsVendor.TabIndex = 3;
            this.chkIsVendor.Text = "chkIsVendor";
            this.chkIsVendor.UseVisualStyleBackColor = true;
            // 
            // chkIsAir
            // 
            this.chkIsAir.AutoSize = true;
            this.chkIsAir.Location = new System.Drawing.Point(317, 41);
            this.chkIsAir.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsAir.Name = "chkIsAir";
            this.chkIsAir.Size = new System.Drawing.Size(65, 18);
            this.chkIsAir.TabIndex = 7;
            this.chkIsAir.Text = "chkIsAir";
            this.chkIsAir.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.lblContactSource, 0, 11);
            this.tableLayoutPanel2.Controls.Add(this.lblInternetref, 0, 17);
            this.tableLayoutPanel2.Controls.Add(this.lblProcessStatus, 0, 18);
            this.tableLayoutPanel2.Controls.Add(this.lblAreaofinterest, 0, 14);
            this.tableLayoutPanel2.Controls.Add(this.lblContactPhone, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.lblContactFax, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblContactEmail, 0, 8);
            this.tableLayoutPanel2.Controls.Add(this.lblWebsite, 0, 9);
            this.tableLayoutPanel2.Controls.Add(this.txtContactTelCountryCode, 2, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtContactTelAreaCode, 3, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtContactTel, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.txtContactFaxCountryCode, 2, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtContactFaxAreaCode, 3, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtContactFax, 4, 7);
            this.tableLayoutPanel2.Controls.Add(this.lblContactName, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblContactCode, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtContactCode, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.txtContactName, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtContactAddress, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtContactEmail, 2, 8);
            this.tableLayoutPanel2.Controls.Add(this.txtContactWebsite, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.txtContactInitiatedBy, 2, 12);
            this.tableLayoutPanel2.Controls.Add(this.txtContactOnfollowingby, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.btnInitiatedby, 0, 12);
            this.tableLayoutPanel2.Controls.Add(this.btnOnfollowingby, 0, 13);
            this.tableLayoutPanel2.Controls.Add(this.lnkAddress, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtContactLinked, 2, 16);
            this.tableLayoutPanel2.Controls.Add(this.txtContactInternetref, 2, 17);
            this.tableLayoutPanel2.Controls.Add(this.txtContactProcessstatus, 2, 18);
            this.tableLayoutPanel2.Controls.Add(this.btnMail, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 0, 16);
            this.tableLayoutPanel2.Controls.Add(this.cboContactAreaofinterest, 2, 14);
            this.tableLayoutPanel2.Controls.Add(this.cboContactSource, 2, 11);
            this.tableLayoutPanel2.Controls.Add(this.lblContactGroup, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblPhoneAndInternet, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.lblSourceInfo, 0, 10);
            this.tableLayoutPanel2.Controls.Add(this.lblInternetSubmit, 0, 15);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 22);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 20;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(398, 397);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblContactSource
            // 
            this.lblContactSource.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactSource.AutoSize = true;
            this.lblContactSource.Location = new System.Drawing.Point(3, 228);
            this.lblContactSource.Name = "lblContactSource";
            this.lblContactSource.Size = new System.Drawing.Size(89, 14);
            this.lblContactSource.TabIndex = 23;
            this.lblContactSource.Text = "lblContactSource";
            // 
            // lblInternetref
            // 
            this.lblInternetref.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblInternetref.AutoSize = true;
            this.lblInternetref.Location = new System.Drawing.Point(3, 354);
            this.lblInternetref.Name = "lblInternetref";
            this.lblInternetref.Size = new System.Drawing.Size(67, 14);
            this.lblInternetref.TabIndex = 34;
            this.lblInternetref.Text = "lblInternetref";
            // 
            // lblProcessStatus
            // 
            this.lblProcessStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblProcessStatus.AutoSize = true;
            this.lblProcessStatus.Location = new System.Drawing.Point(3, 376);
            this.lblProcessStatus.Name = "lblProcessStatus";
            this.lblProcessStatus.Size = new System.Drawing.Size(88, 14);
            this.lblProcessStatus.TabIndex = 36;
            this.lblProcessStatus.Text = "lblProcessStatus";
            // 
            // lblAreaofinterest
            // 
            this.lblAreaofinterest.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAreaofinterest.AutoSize = true;
            this.lblAreaofinterest.Location = new System.Drawing.Point(3, 294);
            this.lblAreaofinterest.Name = "lblAreaofinterest";
            this.lblAreaofinterest.Size = new System.Drawing.Size(87, 14);
            this.lblAreaofinterest.TabIndex = 29;
            this.lblAreaofinterest.Text = "lblAreaofinterest";
            // 
            // lblContactPhone
            // 
            this.lblContactPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactPhone.AutoSize = true;
            this.lblContactPhone.Location = new System.Drawing.Point(3, 124);
            this.lblContactPhone.Name = "lblContactPhone";
            this.lblContactPhone.Size = new System.Drawing.Size(84, 14);
            this.lblContactPhone.TabIndex = 9;
            this.lblContactPhone.Text = "lblContactPhone";
            // 
            // lblContactFax
            // 
            this.lblContactFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactFax.AutoSize = true;
            this.lblContactFax.Location = new System.Drawing.Point(3, 146);
            this.lblContactFax.Name = "lblContactFax";
            this.lblContactFax.Size = new System.Drawing.Size(72, 14);
            this.lblContactFax.TabIndex = 13;
            this.lblContactFax.Text = "lblContactFax";
            // 
            // lblContactEmail
            // 
            this.lblContactEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactEmail.AutoSize = true;
            this.lblContactEmail.Location = new System.Drawing.Point(3, 168);
            this.lblContactEmail.Name = "lblContactEmail";
            this.lblContactEmail.Size = new System.Drawing.Size(78, 14);
            this.lblContactEmail.TabIndex = 17;
            this.lblContactEmail.Text = "lblContactEmail";
            // 
            // lblWebsite
            // 
            this.lblWebsite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(3, 190);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(56, 14);
            this.lblWebsite.TabIndex = 20;
            this.lblWebsite.Text = "lblWebsite";
            // 
            // txtContactTelCountryCode
            // 
            this.txtContactTelCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactTelCountryCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactTelCountryCode.Location = new System.Drawing.Point(138, 121);
            this.txtContactTelCountryCode.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.txtContactTelCountryCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactTelCountryCode.MaxLength = 3;
            this.txtContactTelCountryCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactTelCountryCode.Name = "txtContactTelCountryCode";
            this.txtContactTelCountryCode.Size = new System.Drawing.Size(31, 22);
            this.txtContactTelCountryCode.TabIndex = 4;
            this.txtContactTelCountryCode.Tag = null;
            this.txtContactTelCountryCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactTelAreaCode
            // 
            this.txtContactTelAreaCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactTelAreaCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactTelAreaCode.Location = new System.Drawing.Point(170, 121);
            this.txtContactTelAreaCode.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.txtContactTelAreaCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactTelAreaCode.MaxLength = 4;
            this.txtContactTelAreaCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactTelAreaCode.Name = "txtContactTelAreaCode";
            this.txtContactTelAreaCode.Size = new System.Drawing.Size(29, 22);
            this.txtContactTelAreaCode.TabIndex = 5;
            this.txtContactTelAreaCode.Tag = null;
            this.txtContactTelAreaCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactTel
            // 
            this.txtContactTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactTel.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactTel.Location = new System.Drawing.Point(200, 121);
            this.txtContactTel.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.txtContactTel.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactTel.MaxLength = 200;
            this.txtContactTel.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactTel.Name = "txtContactTel";
            this.txtContactTel.Size = new System.Drawing.Size(195, 22);
            this.txtContactTel.TabIndex = 6;
            this.txtContactTel.Tag = null;
            this.txtContactTel.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            this.txtContactTel.Leave += new System.EventHandler(this.txtContactTel_Leave);
            // 
            // txtContactFaxCountryCode
            // 
            this.txtContactFaxCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactFaxCountryCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactFaxCountryCode.Location = new System.Drawing.Point(138, 143);
            this.txtContactFaxCountryCode.Margin = new System.Windows.Forms.Padding(3, 1, 1, 0);
            this.txtContactFaxCountryCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactFaxCountryCode.MaxLength = 3;
            this.txtContactFaxCountryCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactFaxCountryCode.Name = "txtContactFaxCountryCode";
            this.txtContactFaxCountryCode.Size = new System.Drawing.Size(31, 22);
            this.txtContactFaxCountryCode.TabIndex = 7;
            this.txtContactFaxCountryCode.Tag = null;
            this.txtContactFaxCountryCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactFaxAreaCode
            // 
            this.txtContactFaxAreaCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactFaxAreaCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactFaxAreaCode.Location = new System.Drawing.Point(170, 143);
            this.txtContactFaxAreaCode.Margin = new System.Windows.Forms.Padding(0, 1, 1, 0);
            this.txtContactFaxAreaCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactFaxAreaCode.MaxLength = 4;
            this.txtContactFaxAreaCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactFaxAreaCode.Name = "txtContactFaxAreaCode";
            this.txtContactFaxAreaCode.Size = new System.Drawing.Size(29, 22);
            this.txtContactFaxAreaCode.TabIndex = 8;
            this.txtContactFaxAreaCode.Tag = null;
            this.txtContactFaxAreaCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactFax
            // 
            this.txtContactFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactFax.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactFax.Location = new System.Drawing.Point(200, 143);
            this.txtContactFax.Margin = new System.Windows.Forms.Padding(0, 1, 3, 0);
            this.txtContactFax.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactFax.MaxLength = 200;
            this.txtContactFax.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactFax.Name = "txtContactFax";
            this.txtContactFax.Size = new System.Drawing.Size(195, 22);
            this.txtContactFax.TabIndex = 9;
            this.txtContactFax.Tag = null;
            this.txtContactFax.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblContactName
            // 
            this.lblContactName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(3, 42);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(81, 14);
            this.lblContactName.TabIndex = 4;
            this.lblContactName.Text = "lblContactName";
            // 
            // lblContactCode
            // 
            this.lblContactCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactCode.AutoSize = true;
            this.lblContactCode.Location = new System.Drawing.Point(3, 20);
            this.lblContactCode.Name = "lblContactCode";
            this.lblContactCode.Size = new System.Drawing.Size(79, 14);
            this.lblContactCode.TabIndex = 2;
            this.lblContactCode.Text = "lblContactCode";
            // 
            // txtContactCode
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactCode, 3);
            this.txtContactCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactCode.Location = new System.Drawing.Point(138, 17);
            this.txtContactCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.MaxLength = 50;
            this.txtContactCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.Name = "txtContactCode";
            this.txtContactCode.Size = new System.Drawing.Size(257, 22);
            this.txtContactCode.TabIndex = 0;
            this.txtContactCode.Tag = null;
            this.txtContactCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactName
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactName, 3);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactName.Location = new System.Drawing.Point(138, 39);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.MaxLength = 200;
            this.txtContactName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(257, 22);
            this.txtContactName.TabIndex = 1;
            this.txtContactName.Tag = null;
            this.txtContactName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactAddress
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactAddress, 3);
            this.txtContactAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactAddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactAddress.Location = new System.Drawing.Point(138, 61);
            this.txtContactAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactAddress.Multiline = true;
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.ReadOnly = true;
            this.tableLayoutPanel2.SetRowSpan(this.txtContactAddress, 2);
            this.txtContactAddress.Size = new System.Drawing.Size(257, 43);
            this.txtContactAddress.TabIndex = 3;
            this.txtContactAddress.Tag = null;
            // 
            // txtContactEmail
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactEmail, 3);
            this.txtContactEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactEmail.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactEmail.Location = new System.Drawing.Point(138, 165);
            this.txtContactEmail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactEmail.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactEmail.MaxLength = 200;
            this.txtContactEmail.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactEmail.Name = "txtContactEmail";
            this.txtContactEmail.Size = new System.Drawing.Size(257, 22);
            this.txtContactEmail.TabIndex = 11;
            this.txtContactEmail.Tag = null;
            this.txtContactEmail.Leave += new System.EventHandler(this.txtContactEmail_Leave);
            // 
            // txtContactWebsite
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactWebsite, 3);
            this.txtContactWebsite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactWebsite.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactWebsite.Location = new System.Drawing.Point(138, 187);
            this.txtContactWebsite.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactWebsite.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactWebsite.MaxLength = 50;
            this.txtContactWebsite.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactWebsite.Name = "txtContactWebsite";
            this.txtContactWebsite.Size = new System.Drawing.Size(257, 22);
            this.txtContactWebsite.TabIndex = 12;
            this.txtContactWebsite.Tag = null;
            // 
            // txtContactInitiatedBy
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactInitiatedBy, 3);
            this.txtContactInitiatedBy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactInitiatedBy.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactInitiatedBy.Location = new System.Drawing.Point(138, 247);
            this.txtContactInitiatedBy.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactInitiatedBy.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactInitiatedBy.MaxLength = 40;
            this.txtContactInitiatedBy.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactInitiatedBy.Name = "txtContactInitiatedBy";
            this.txtContactInitiatedBy.Size = new System.Drawing.Size(257, 22);
            this.txtContactInitiatedBy.TabIndex = 15;
            this.txtContactInitiatedBy.Tag = null;
            // 
            // txtContactOnfollowingby
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactOnfollowingby, 3);
            this.txtContactOnfollowingby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactOnfollowingby.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactOnfollowingby.Location = new System.Drawing.Point(138, 269);
            this.txtContactOnfollowingby.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactOnfollowingby.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactOnfollowingby.MaxLength = 40;
            this.txtContactOnfollowingby.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactOnfollowingby.Name = "txtContactOnfollowingby";
            this.txtContactOnfollowingby.Size = new System.Drawing.Size(257, 22);
            this.txtContactOnfollowingby.TabIndex = 17;
            this.txtContactOnfollowingby.Tag = null;
            // 
            // btnInitiatedby
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.btnInitiatedby, 2);
            this.btnInitiatedby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInitiatedby.Location = new System.Drawing.Point(3, 247);
            this.btnInitiatedby.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnInitiatedby.Name = "btnInitiatedby";
            this.btnInitiatedby.Size = new System.Drawing.Size(129, 21);
            this.btnInitiatedby.TabIndex = 14;
            this.btnInitiatedby.Text = "btnInitiatedby";
            this.btnInitiatedby.UseVisualStyleBackColor = true;
            this.btnInitiatedby.Click += new System.EventHandler(this.btnContactInitiatedby_Click);
            // 
            // btnOnfollowingby
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.btnOnfollowingby, 2);
            this.btnOnfollowingby.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOnfollowingby.Location = new System.Drawing.Point(3, 269);
            this.btnOnfollowingby.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnOnfollowingby.Name = "btnOnfollowingby";
            this.btnOnfollowingby.Size = new System.Drawing.Size(129, 21);
            this.btnOnfollowingby.TabIndex = 16;
            this.btnOnfollowingby.Text = "btnOnfollowingby";
            this.btnOnfollowingby.UseVisualStyleBackColor = true;
            this.btnOnfollowingby.Click += new System.EventHandler(this.btnContactOnfollowingby_Click);
            // 
            // lnkAddress
            // 
            this.lnkAddress.ActiveLinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkAddress.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lnkAddress, 2);
            this.lnkAddress.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkAddress.LinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkAddress.Location = new System.Drawing.Point(3, 64);
            this.lnkAddress.Name = "lnkAddress";
            this.lnkAddress.Size = new System.Drawing.Size(62, 14);
            this.lnkAddress.TabIndex = 2;
            this.lnkAddress.TabStop = true;
            this.lnkAddress.Text = "lnkAddress";
            this.lnkAddress.VisitedLinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddress_LinkClicked);
            // 
            // txtContactLinked
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactLinked, 3);
            this.txtContactLinked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactLinked.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactLinked.Location = new System.Drawing.Point(138, 329);
            this.txtContactLinked.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactLinked.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactLinked.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactLinked.Name = "txtContactLinked";
            this.txtContactLinked.ReadOnly = true;
            this.txtContactLinked.Size = new System.Drawing.Size(257, 22);
            this.txtContactLinked.TabIndex = 19;
            this.txtContactLinked.Tag = null;
            // 
            // txtContactInternetref
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactInternetref, 3);
            this.txtContactInternetref.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactInternetref.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactInternetref.Location = new System.Drawing.Point(138, 351);
            this.txtContactInternetref.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactInternetref.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactInternetref.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactInternetref.Name = "txtContactInternetref";
            this.txtContactInternetref.Size = new System.Drawing.Size(257, 22);
            this.txtContactInternetref.TabIndex = 20;
            this.txtContactInternetref.Tag = null;
            // 
            // txtContactProcessstatus
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactProcessstatus, 3);
            this.txtContactProcessstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactProcessstatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactProcessstatus.Location = new System.Drawing.Point(138, 373);
            this.txtContactProcessstatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactProcessstatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactProcessstatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactProcessstatus.Name = "txtContactProcessstatus";
            this.txtContactProcessstatus.ReadOnly = true;
            this.txtContactProcessstatus.Size = new System.Drawing.Size(257, 22);
            this.txtContactProcessstatus.TabIndex = 21;
            this.txtContactProcessstatus.Tag = null;
            // 
            // btnMail
            // 
            this.btnMail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnMail.Location = new System.Drawing.Point(111, 165);
            this.btnMail.Margin = new System.Windows.Forms.Padding(1, 1, 3, 0);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(21, 21);
            this.btnMail.TabIndex = 10;
            this.btnMail.Text = ">";
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.btnLinked, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.btnApprove, 1, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 328);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(135, 22);
            this.tableLayoutPanel6.TabIndex = 32;
            // 
            // btnLinked
            // 
            this.btnLinked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLinked.Enabled = false;
            this.btnLinked.Location = new System.Drawing.Point(3, 1);
            this.btnLinked.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnLinked.Name = "btnLinked";
            this.btnLinked.Size = new System.Drawing.Size(61, 21);
            this.btnLinked.TabIndex = 0;
            this.btnLinked.Text = "btnLinked";
            this.btnLinked.UseVisualStyleBackColor = true;
            this.btnLinked.Click += new System.EventHandler(this.btnContactLink_Click);
            // 
            // btnApprove
            // 
            this.btnApprove.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnApprove.Enabled = false;
            this.btnApprove.Font = new System.Drawing.Font("Arial", 8F);
            this.btnApprove.Location = new System.Drawing.Point(70, 1);
            this.btnApprove.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnApprove.Name = "btnApprove";
            this.btnApprove.Size = new System.Drawing.Size(62, 21);
            this.btnApprove.TabIndex = 1;
            this.btnApprove.Text = "btnApprove";
            this.btnApprove.UseVisualStyleBackColor = true;
            this.btnApprove.Click += new System.EventHandler(this.btnApprove_Click);
            // 
            // cboContactAreaofinterest
            // 
            this.cboContactAreaofinterest.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.cboContactAreaofinterest, 3);
            this.cboContactAreaofinterest.DisplayMember = "Name";
            this.cboContactAreaofinterest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactAreaofinterest.DropDownFormClassName = "PELNEVIK.Libs.Core.UI.COne.DropDownCheckboxList";
            this.cboContactAreaofinterest.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactAreaofinterest.Location = new System.Drawing.Point(138, 291);
            this.cboContactAreaofinterest.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboContactAreaofinterest.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboContactAreaofinterest.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboContactAreaofinterest.Name = "cboContactAreaofinterest";
            this.cboContactAreaofinterest.ShowOptionalButton = true;
            this.cboContactAreaofinterest.Size = new System.Drawing.Size(257, 20);
            this.cboContactAreaofinterest.TabIndex = 18;
            this.cboContactAreaofinterest.Tag = null;
            this.cboContactAreaofinterest.ValueMember = "Code";
            this.cboContactAreaofinterest.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            this.cboContactAreaofinterest.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cboContactAreaofinterest.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.cboContactAreaofinterest.OptionLinkClick += new System.EventHandler(this.cboContactAreaofinterest_OptionLinkClick);
            // 
            // cboContactSource
            // 
            this.cboContactSource.CaptionHeight = 17;
            this.cboContactSource.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboContactSource.ColumnCaptionHeight = 17;
            this.cboContactSource.ColumnFooterHeight = 17;
            this.cboContactSource.ColumnFooters = true;
            this.cboContactSource.ColumnHeaders = false;
            this.tableLayoutPanel2.SetColumnSpan(this.cboContactSource, 3);
            this.cboContactSource.ContentHeight = 17;
            this.cboContactSource.DataSource = null;
            this.cboContactSource.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboContactSource.DisplayMember = "Name";
            this.cboContactSource.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContactSource.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboContactSource.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactSource.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboContactSource.EditorHeight = 17;
            this.cboContactSource.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboContactSource.ItemHeight = 16;
            this.cboContactSource.Location = new System.Drawing.Point(138, 225);
            this.cboContactSource.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboContactSource.MatchEntryTimeout = 2000L;
            this.cboContactSource.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboContactSource.MaxLength = 32767;
            this.cboContactSource.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboContactSource.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboContactSource.Name = "cboContactSource";
            this.cboContactSource.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboContactSource.ShowOptionalButton = true;
            this.cboContactSource.Size = new System.Drawing.Size(257, 21);
            this.cboContactSource.TabIndex = 13;
            this.cboContactSource.ValueMember = "Name";
            this.cboContactSource.OptionLinkClick += new System.EventHandler(this.cboContactSource_OptionLinkClick);
            // 
            // lblContactGroup
            // 
            this.lblContactGroup.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblContactGroup, 5);
            this.lblContactGroup.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContactGroup.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblContactGroup.Location = new System.Drawing.Point(3, 2);
            this.lblContactGroup.Name = "lblContactGroup";
            this.lblContactGroup.Size = new System.Drawing.Size(392, 14);
            this.lblContactGroup.TabIndex = 2;
            this.lblContactGroup.Text = "lblContactGroup";
            // 
            // lblPhoneAndInternet
            // 
            this.lblPhoneAndInternet.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblPhoneAndInternet, 5);
            this.lblPhoneAndInternet.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblPhoneAndInternet.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblPhoneAndInternet.Location = new System.Drawing.Point(3, 106);
            this.lblPhoneAndInternet.Name = "lblPhoneAndInternet";
            this.lblPhoneAndInternet.Size = new System.Drawing.Size(392, 14);
            this.lblPhoneAndInternet.TabIndex = 2;
            this.lblPhoneAndInternet.Text = "lblPhoneAndInternet";
            // 
            // lblSourceInfo
            // 
            this.lblSourceInfo.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblSourceInfo, 5);
            this.lblSourceInfo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSourceInfo.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblSourceInfo.Location = new System.Drawing.Point(3, 210);
            this.lblSourceInfo.Name = "lblSourceInfo";
            this.lblSourceInfo.Size = new System.Drawing.Size(392, 14);
            this.lblSourceInfo.TabIndex = 2;
            this.lblSourceInfo.Text = "lblSourceInfo";
            // 
            // lblInternetSubmit
            // 
            this.lblInternetSubmit.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblInternetSubmit, 5);
            this.lblInternetSubmit.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblInternetSubmit.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblInternetSubmit.Location = new System.Drawing.Point(3, 314);
            this.lblInternetSubmit.Name = "lblInternetSubmit";
            this.lblInternetSubmit.Size = new System.Drawing.Size(392, 14);
            this.lblInternetSubmit.TabIndex = 2;
            this.lblInternetSubmit.Text = "lblInternetSubmit";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel3, 2);
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 132F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.grdContact, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.btnAddDetail, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lblUserCreate, 0, 5);
            this.tableLayoutPanel3.Controls.Add(this.btnDeleteDetail, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblContactList, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 419);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(797, 178);
            this.tableLayoutPanel3.TabIndex = 2;
            // 
            // grdContact
            // 
            this.grdContact.ConfigurationFile = "Configurations\\GSMSGENLCTCT001.xml";
            this.grdContact.DataSource = null;
            this.grdContact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContact.IsDeletedCheckboxColumn = false;
            this.grdContact.Location = new System.Drawing.Point(135, 19);
            this.grdContact.Name = "grdContact";
            this.grdContact.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Program;
            this.tableLayoutPanel3.SetRowSpan(this.grdContact, 4);
            this.grdContact.Size = new System.Drawing.Size(659, 134);
            this.grdContact.TabIndex = 2;
            this.grdContact.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdContact_RowDblClick);
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddDetail.Location = new System.Drawing.Point(3, 39);
            this.btnAddDetail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnAddDetail.Name = "btnAddDetail";
            this.btnAddDetail.Size = new System.Drawing.Size(126, 21);
            this.btnAddDetail.TabIndex = 0;
            this.btnAddDetail.Text = "btnAddDetail";
            this.btnAddDetail.UseVisualStyleBackColor = true;
            this.btnAddDetail.Click += new System.EventHandler(this.btnContactAdd_Click);
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblUserCreate, 2);
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(3, 161);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 4;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteDetail.Location = new System.Drawing.Point(3, 61);
            this.btnDeleteDetail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnDeleteDetail.Name = "btnDeleteDetail";
            this.btnDeleteDetail.Size = new System.Drawing.Size(126, 21);
            this.btnDeleteDetail.TabIndex = 1;
            this.btnDeleteDetail.Text = "btnDeleteDetail";
            this.btnDeleteDetail.UseVisualStyleBackColor = true;
            this.btnDeleteDetail.Click += new System.EventHandler(this.btnContactRemove_Click);
            // 
            // lblContactList
            // 
            this.lblContactList.AutoSize = true;
            this.tableLayoutPanel3.SetColumnSpan(this.lblContactList, 2);
            this.lblContactList.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblContactList.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lblContactList.Location = new System.Drawing.Point(3, 2);
            this.lblContactList.Name = "lblContactList";
            this.lblContactList.Size = new System.Drawing.Size(791, 14);
            this.lblContactList.TabIndex = 2;
            this.lblContactList.Text = "lblContactList";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.MediumTurquoise;
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel5.Controls.Add(this.lblGroup, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.btnSelectgroup, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(797, 22);
            this.tableLayoutPanel5.TabIndex = 0;
            // 
            // lblGroup
            // 
            this.lblGroup.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(3, 4);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(47, 14);
            this.lblGroup.TabIndex = 0;
            this.lblGroup.Text = "lblGroup";
            // 
            // btnSelectgroup
            // 
            this.btnSelectgroup.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnSelectgroup.Location = new System.Drawing.Point(698, 1);
            this.btnSelectgroup.Margin = new System.Windows.Forms.Padding(1, 1, 3, 0);
            this.btnSelectgroup.Name = "btnSelectgroup";
            this.btnSelectgroup.Size = new System.Drawing.Size(96, 20);
            this.btnSelectgroup.TabIndex = 0;
            this.btnSelectgroup.Text = "btnSelectgroup";
            this.btnSelectgroup.UseVisualStyleBackColor = true;
            this.btnSelectgroup.Click += new System.EventHandler(this.btnContactSelectgroup_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTCT001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 3, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactIATACode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAccCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactBankInf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAccStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAccRating)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAccState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSCACCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIC)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTelCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTelAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFaxCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFaxAreaCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactWebsite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactInitiatedBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactOnfollowingby)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactLinked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactInternetref)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactProcessstatus)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboContactAreaofinterest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContactSource)).EndInit();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContact)).EndInit();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblContactSource;
        private System.Windows.Forms.Label lblInternetref;
        private System.Windows.Forms.Label lblProcessStatus;
        private System.Windows.Forms.Label lblAreaofinterest;
        private System.Windows.Forms.Label lblContactPhone;
        private System.Windows.Forms.Label lblContactFax;
        private System.Windows.Forms.Label lblContactEmail;
        private System.Windows.Forms.Label lblWebsite;
        private C1.Win.C1Input.C1TextBox txtContactTelCountryCode;
        private C1.Win.C1Input.C1TextBox txtContactTelAreaCode;
        private C1.Win.C1Input.C1TextBox txtContactTel;
        private C1.Win.C1Input.C1TextBox txtContactFaxCountryCode;
        private C1.Win.C1Input.C1TextBox txtContactFaxAreaCode;
        private C1.Win.C1Input.C1TextBox txtContactFax;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.Label lblContactCode;
        private C1.Win.C1Input.C1TextBox txtContactCode;
        private C1.Win.C1Input.C1TextBox txtContactName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblAccRating;
        private System.Windows.Forms.Label lblAccState;
        private System.Windows.Forms.Label lblVATCode;
        private System.Windows.Forms.Label lblIATACode;
        private System.Windows.Forms.Label lblBankInf;
        private System.Windows.Forms.Label lblAccCode;
        private C1.Win.C1Input.C1TextBox txtContactAddress;
        private C1.Win.C1Input.C1TextBox txtContactEmail;
        private C1.Win.C1Input.C1TextBox txtContactWebsite;
        private C1.Win.C1Input.C1TextBox txtContactInitiatedBy;
        private C1.Win.C1Input.C1TextBox txtContactOnfollowingby;
        private C1.Win.C1Input.C1Button btnInitiatedby;
        private C1.Win.C1Input.C1Button btnOnfollowingby;
        private System.Windows.Forms.LinkLabel lnkAddress;
        private C1.Win.C1Input.C1TextBox txtContactVATCode;
        private C1.Win.C1Input.C1TextBox txtContactIATACode;
        private C1.Win.C1Input.C1TextBox txtContactAccCode;
        private C1.Win.C1Input.C1TextBox txtContactBankInf;
        private C1.Win.C1Input.C1TextBox txtContactNote;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cboContactAccStatus;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cboContactAccRating;
        private System.Windows.Forms.CheckBox chkIsAgent;
        private System.Windows.Forms.CheckBox chkIsTranAgent;
        private System.Windows.Forms.CheckBox chkIsCustomer;
        private System.Windows.Forms.CheckBox chkIsVendor;
        private System.Windows.Forms.CheckBox chkIsCarrier;
        private System.Windows.Forms.CheckBox chkIsColoader;
        private System.Windows.Forms.CheckBox chkIsSea;
        private System.Windows.Forms.CheckBox chkIsAir;
        private C1.Win.C1Input.C1Button btnLinked;
        private C1.Win.C1Input.C1TextBox txtContactLinked;
        private C1.Win.C1Input.C1TextBox txtContactInternetref;
        private C1.Win.C1Input.C1TextBox txtContactProcessstatus;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cboContactAccState;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContact;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label lblGroup;
        private C1.Win.C1Input.C1Button btnSelectgroup;
        private C1.Win.C1Input.C1Button btnMail;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private C1.Win.C1Input.C1Button btnApprove;
        private System.Windows.Forms.Label lblUserCreate;
        private C1.Win.C1Input.C1Button btnAddDetail;
        private C1.Win.C1Input.C1Button btnDeleteDetail;
        private System.Windows.Forms.Label lblWorkingStatus;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboCheckbox cboContactAreaofinterest;
        private PELNEVIK.Libs.Core.UI.COne.C1ComboEx cboContactSource;
        private PELNEVIK.Libs.Core.UI.LabelLine lblContactGroup;
        private PELNEVIK.Libs.Core.UI.LabelLine lblPhoneAndInternet;
        private PELNEVIK.Libs.Core.UI.LabelLine lblSourceInfo;
        private PELNEVIK.Libs.Core.UI.LabelLine lblInternetSubmit;
        private PELNEVIK.Libs.Core.UI.LabelLine lblCategory;
        private PELNEVIK.Libs.Core.UI.LabelLine lblAccInfo;
        private PELNEVIK.Libs.Core.UI.LabelLine lblClassification;
        private PELNEVIK.Libs.Core.UI.LabelLine lblNotes;
        private PELNEVIK.Libs.Core.UI.LabelLine lblContactList;
        private System.Windows.Forms.Label lblSCACCode;
        private C1.Win.C1Input.C1TextBox txtSCACCode;
        private System.Windows.Forms.Label lblPIC;
        private C1.Win.C1Input.C1TextBox txtPIC;
    }
}
