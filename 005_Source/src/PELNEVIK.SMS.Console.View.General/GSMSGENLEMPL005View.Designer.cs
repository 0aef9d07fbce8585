namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLEMPL005View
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLEMPL005View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblUsertype = new System.Windows.Forms.Label();
            this.cboUsertype = new C1.Win.C1List.C1Combo();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.chkForceChangePass = new System.Windows.Forms.CheckBox();
            this.txtPassword = new C1.Win.C1Input.C1TextBox();
            this.cboStatus = new C1.Win.C1List.C1Combo();
            this.cboLocked = new C1.Win.C1List.C1Combo();
            this.txtCfgPassword = new C1.Win.C1Input.C1TextBox();
            this.lnkLocked = new System.Windows.Forms.LinkLabel();
            this.lblCfgPassword = new System.Windows.Forms.Label();
            this.lnkStatus = new System.Windows.Forms.LinkLabel();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtFullname = new C1.Win.C1Input.C1TextBox();
            this.lblFullname = new System.Windows.Forms.Label();
            this.txtTitle = new C1.Win.C1Input.C1TextBox();
            this.txtUserCode = new C1.Win.C1Input.C1TextBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.lblUsercode = new System.Windows.Forms.Label();
            this.pnChangedReason = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.txtChangedReason = new C1.Win.C1Input.C1TextBox();
            this.btnOK = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsertype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCfgPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullname)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode)).BeginInit();
            this.pnChangedReason.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedReason)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblUsertype, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboUsertype, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.chkForceChangePass, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtPassword, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.cboStatus, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboLocked, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtCfgPassword, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.lnkLocked, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblCfgPassword, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lnkStatus, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblPassword, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtFullname, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFullname, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtTitle, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtUserCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUsercode, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(450, 247);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblUsertype
            // 
            this.lblUsertype.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUsertype.AutoSize = true;
            this.lblUsertype.Location = new System.Drawing.Point(3, 70);
            this.lblUsertype.Name = "lblUsertype";
            this.lblUsertype.Size = new System.Drawing.Size(61, 14);
            this.lblUsertype.TabIndex = 6;
            this.lblUsertype.Text = "lblUsertype";
            // 
            // cboUsertype
            // 
            this.cboUsertype.AddItemSeparator = ';';
            this.cboUsertype.Caption = "";
            this.cboUsertype.CaptionHeight = 17;
            this.cboUsertype.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUsertype.ColumnCaptionHeight = 17;
            this.cboUsertype.ColumnFooterHeight = 17;
            this.cboUsertype.ColumnHeaders = false;
            this.cboUsertype.ContentHeight = 17;
            this.cboUsertype.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUsertype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUsertype.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUsertype.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboUsertype.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUsertype.EditorHeight = 17;
            this.cboUsertype.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboUsertype.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUsertype.Images"))));
            this.cboUsertype.ItemHeight = 16;
            this.cboUsertype.Location = new System.Drawing.Point(93, 67);
            this.cboUsertype.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboUsertype.MatchEntryTimeout = ((long)(2000));
            this.cboUsertype.MaxDropDownItems = ((short)(5));
            this.cboUsertype.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboUsertype.MaxLength = 32767;
            this.cboUsertype.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboUsertype.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUsertype.Name = "cboUsertype";
            this.cboUsertype.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUsertype.Size = new System.Drawing.Size(354, 21);
            this.cboUsertype.TabIndex = 7;
            this.cboUsertype.Text = "c1Combo1";
            this.cboUsertype.SelChange += new System.ComponentModel.CancelEventHandler(this.cboUsertype_SelChange);
            this.cboUsertype.PropBag = resources.GetString("cboUsertype.PropBag");
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserCreate, 2);
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(3, 207);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 19;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserUpdate, 2);
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(3, 221);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 20;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // chkForceChangePass
            // 
            this.chkForceChangePass.AutoSize = true;
            this.chkForceChangePass.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.chkForceChangePass.Location = new System.Drawing.Point(93, 179);
            this.chkForceChangePass.Name = "chkForceChangePass";
            this.chkForceChangePass.Size = new System.Drawing.Size(132, 18);
            this.chkForceChangePass.TabIndex = 18;
            this.chkForceChangePass.Text = "chkForceChangePass";
            this.chkForceChangePass.UseVisualStyleBackColor = true;
            // 
            // txtPassword
            // 
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassword.Location = new System.Drawing.Point(93, 133);
            this.txtPassword.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPassword.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPassword.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '●';
            this.txtPassword.Size = new System.Drawing.Size(354, 21);
            this.txtPassword.TabIndex = 15;
            this.txtPassword.Tag = null;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // cboStatus
            // 
            this.cboStatus.AddItemSeparator = ';';
            this.cboStatus.Caption = "";
            this.cboStatus.CaptionHeight = 17;
            this.cboStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStatus.ColumnCaptionHeight = 17;
            this.cboStatus.ColumnFooterHeight = 17;
            this.cboStatus.ColumnHeaders = false;
            this.cboStatus.ContentHeight = 17;
            this.cboStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStatus.EditorHeight = 17;
            this.cboStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStatus.Images"))));
            this.cboStatus.ItemHeight = 16;
            this.cboStatus.Location = new System.Drawing.Point(93, 89);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboStatus.MatchEntryTimeout = ((long)(2000));
            this.cboStatus.MaxDropDownItems = ((short)(5));
            this.cboStatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboStatus.MaxLength = 32767;
            this.cboStatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStatus.Size = new System.Drawing.Size(354, 21);
            this.cboStatus.TabIndex = 10;
            this.cboStatus.SelChange += new System.ComponentModel.CancelEventHandler(this.cboStatus_SelChange);
            this.cboStatus.PropBag = resources.GetString("cboStatus.PropBag");
            // 
            // cboLocked
            // 
            this.cboLocked.AddItemSeparator = ';';
            this.cboLocked.Caption = "";
            this.cboLocked.CaptionHeight = 17;
            this.cboLocked.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboLocked.ColumnCaptionHeight = 17;
            this.cboLocked.ColumnFooterHeight = 17;
            this.cboLocked.ColumnHeaders = false;
            this.cboLocked.ContentHeight = 17;
            this.cboLocked.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboLocked.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocked.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboLocked.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocked.EditorHeight = 17;
            this.cboLocked.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboLocked.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocked.Images"))));
            this.cboLocked.ItemHeight = 16;
            this.cboLocked.Location = new System.Drawing.Point(93, 111);
            this.cboLocked.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboLocked.MatchEntryTimeout = ((long)(2000));
            this.cboLocked.MaxDropDownItems = ((short)(5));
            this.cboLocked.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboLocked.MaxLength = 32767;
            this.cboLocked.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboLocked.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocked.Name = "cboLocked";
            this.cboLocked.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocked.Size = new System.Drawing.Size(354, 21);
            this.cboLocked.TabIndex = 13;
            this.cboLocked.SelChange += new System.ComponentModel.CancelEventHandler(this.cboLocked_SelChange);
            this.cboLocked.PropBag = resources.GetString("cboLocked.PropBag");
            // 
            // txtCfgPassword
            // 
            this.txtCfgPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCfgPassword.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCfgPassword.Location = new System.Drawing.Point(93, 155);
            this.txtCfgPassword.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCfgPassword.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCfgPassword.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCfgPassword.Name = "txtCfgPassword";
            this.txtCfgPassword.PasswordChar = '●';
            this.txtCfgPassword.Size = new System.Drawing.Size(354, 21);
            this.txtCfgPassword.TabIndex = 17;
            this.txtCfgPassword.Tag = null;
            this.txtCfgPassword.UseSystemPasswordChar = true;
            this.txtCfgPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            // 
            // lnkLocked
            // 
            this.lnkLocked.ActiveLinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkLocked.AutoSize = true;
            this.lnkLocked.Enabled = false;
            this.lnkLocked.LinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkLocked.Location = new System.Drawing.Point(3, 114);
            this.lnkLocked.Name = "lnkLocked";
            this.lnkLocked.Size = new System.Drawing.Size(55, 14);
            this.lnkLocked.TabIndex = 11;
            this.lnkLocked.TabStop = true;
            this.lnkLocked.Text = "lnkLocked";
            this.lnkLocked.VisitedLinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkLocked.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkLocked_LinkClicked);
            // 
            // lblCfgPassword
            // 
            this.lblCfgPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCfgPassword.AutoSize = true;
            this.lblCfgPassword.Location = new System.Drawing.Point(3, 158);
            this.lblCfgPassword.Name = "lblCfgPassword";
            this.lblCfgPassword.Size = new System.Drawing.Size(84, 14);
            this.lblCfgPassword.TabIndex = 16;
            this.lblCfgPassword.Text = "lblCfgPassword";
            // 
            // lnkStatus
            // 
            this.lnkStatus.ActiveLinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkStatus.AutoSize = true;
            this.lnkStatus.Enabled = false;
            this.lnkStatus.LinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkStatus.Location = new System.Drawing.Point(3, 92);
            this.lnkStatus.Name = "lnkStatus";
            this.lnkStatus.Size = new System.Drawing.Size(51, 14);
            this.lnkStatus.TabIndex = 8;
            this.lnkStatus.TabStop = true;
            this.lnkStatus.Text = "lnkStatus";
            this.lnkStatus.VisitedLinkColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.lnkStatus.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkStatus_LinkClicked);
            // 
            // lblPassword
            // 
            this.lblPassword.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(3, 136);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(67, 14);
            this.lblPassword.TabIndex = 14;
            this.lblPassword.Text = "lblPassword";
            // 
            // txtFullname
            // 
            this.txtFullname.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFullname.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtFullname.Location = new System.Drawing.Point(93, 1);
            this.txtFullname.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtFullname.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtFullname.MaxLength = 100;
            this.txtFullname.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtFullname.Name = "txtFullname";
            this.txtFullname.ReadOnly = true;
            this.txtFullname.Size = new System.Drawing.Size(354, 21);
            this.txtFullname.TabIndex = 1;
            this.txtFullname.Tag = null;
            // 
            // lblFullname
            // 
            this.lblFullname.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFullname.AutoSize = true;
            this.lblFullname.Location = new System.Drawing.Point(3, 4);
            this.lblFullname.Name = "lblFullname";
            this.lblFullname.Size = new System.Drawing.Size(59, 14);
            this.lblFullname.TabIndex = 0;
            this.lblFullname.Text = "lblFullname";
            // 
            // txtTitle
            // 
            this.txtTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtTitle.Location = new System.Drawing.Point(93, 23);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtTitle.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtTitle.MaxLength = 200;
            this.txtTitle.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.ReadOnly = true;
            this.txtTitle.Size = new System.Drawing.Size(354, 21);
            this.txtTitle.TabIndex = 3;
            this.txtTitle.Tag = null;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtUserCode.Location = new System.Drawing.Point(93, 45);
            this.txtUserCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtUserCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtUserCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.ReadOnly = true;
            this.txtUserCode.Size = new System.Drawing.Size(354, 21);
            this.txtUserCode.TabIndex = 5;
            this.txtUserCode.Tag = null;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 26);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(36, 14);
            this.lblTitle.TabIndex = 2;
            this.lblTitle.Text = "lblTitle";
            // 
            // lblUsercode
            // 
            this.lblUsercode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUsercode.AutoSize = true;
            this.lblUsercode.Location = new System.Drawing.Point(3, 48);
            this.lblUsercode.Name = "lblUsercode";
            this.lblUsercode.Size = new System.Drawing.Size(64, 14);
            this.lblUsercode.TabIndex = 4;
            this.lblUsercode.Text = "lblUsercode";
            // 
            // pnChangedReason
            // 
            this.pnChangedReason.Controls.Add(this.txtChangedReason);
            this.pnChangedReason.Controls.Add(this.btnOK);
            this.pnChangedReason.Controls.Add(this.btnCancel);
            this.pnChangedReason.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnChangedReason.LinePadding = 1;
            this.pnChangedReason.Location = new System.Drawing.Point(153, 299);
            this.pnChangedReason.Name = "pnChangedReason";
            this.pnChangedReason.ShowText = false;
            this.pnChangedReason.Size = new System.Drawing.Size(273, 94);
            this.pnChangedReason.TabIndex = 1;
            this.pnChangedReason.Text = null;
            this.pnChangedReason.Visible = false;
            // 
            // txtChangedReason
            // 
            this.txtChangedReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtChangedReason.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChangedReason.Location = new System.Drawing.Point(5, 5);
            this.txtChangedReason.Multiline = true;
            this.txtChangedReason.Name = "txtChangedReason";
            this.txtChangedReason.Size = new System.Drawing.Size(263, 60);
            this.txtChangedReason.TabIndex = 0;
            this.txtChangedReason.Tag = null;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(125, 69);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 20);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(198, 69);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 20);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // GSMSGENLEMPL005View
            // 
            this.Controls.Add(this.pnChangedReason);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLEMPL005View";
            this.Size = new System.Drawing.Size(450, 411);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsertype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCfgPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullname)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode)).EndInit();
            this.pnChangedReason.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtChangedReason)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblUsercode;
        private System.Windows.Forms.Label lblFullname;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblUsertype;
        private System.Windows.Forms.Label lblPassword;
        private C1.Win.C1Input.C1TextBox txtUserCode;
        private C1.Win.C1Input.C1TextBox txtFullname;
        private C1.Win.C1Input.C1TextBox txtTitle;
        private C1.Win.C1Input.C1TextBox txtPassword;
        private System.Windows.Forms.Label lblCfgPassword;
        private C1.Win.C1Input.C1TextBox txtCfgPassword;
        private System.Windows.Forms.CheckBox chkForceChangePass;
        private C1.Win.C1List.C1Combo cboUsertype;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
        private C1.Win.C1List.C1Combo cboStatus;
        private C1.Win.C1List.C1Combo cboLocked;
        private System.Windows.Forms.LinkLabel lnkStatus;
        private System.Windows.Forms.LinkLabel lnkLocked;
        private PELNEVIK.Libs.Core.UI.PanelEx pnChangedReason;
        private C1.Win.C1Input.C1TextBox txtChangedReason;
        private C1.Win.C1Input.C1Button btnOK;
        private C1.Win.C1Input.C1Button btnCancel;
    }
}
