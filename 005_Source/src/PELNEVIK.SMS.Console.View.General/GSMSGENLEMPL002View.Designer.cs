namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLEMPL002View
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLEMPL002View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblEmplCode = new System.Windows.Forms.Label();
            this.lblEmplName = new System.Windows.Forms.Label();
            this.txtEmployeeCode = new C1.Win.C1Input.C1TextBox();
            this.txtEmployeeName = new C1.Win.C1Input.C1TextBox();
            this.grdEmployeeList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblGender = new System.Windows.Forms.Label();
            this.cbEmployeeGender = new C1.Win.C1List.C1Combo();
            this.lblBrithdayFrom = new System.Windows.Forms.Label();
            this.cbBirthdayFrom = new C1.Win.C1List.C1Combo();
            this.lblBrithdayto = new System.Windows.Forms.Label();
            this.cbBirthdayTo = new C1.Win.C1List.C1Combo();
            this.txtAgeTo = new C1.Win.C1Input.C1TextBox();
            this.lblAgeto = new System.Windows.Forms.Label();
            this.txtAgeFrom = new C1.Win.C1Input.C1TextBox();
            this.lblAgeFrom = new System.Windows.Forms.Label();
            this.lblNationality = new System.Windows.Forms.Label();
            this.lblWorkingStatus = new System.Windows.Forms.Label();
            this.lblLoginStatus = new System.Windows.Forms.Label();
            this.lblEmplMobile = new System.Windows.Forms.Label();
            this.lblBizUnit = new System.Windows.Forms.Label();
            this.lblEmplEmail = new System.Windows.Forms.Label();
            this.lblLoginAccount = new System.Windows.Forms.Label();
            this.cbWorkingStatus = new C1.Win.C1List.C1Combo();
            this.cbLoginStatus = new C1.Win.C1List.C1Combo();
            this.txtEmplMobile = new C1.Win.C1Input.C1TextBox();
            this.txtEmplEmail = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.cbNationality = new C1.Win.C1List.C1Combo();
            this.cbBizUnit = new C1.Win.C1List.C1Combo();
            this.txtLoginAccount = new C1.Win.C1Input.C1TextBox();
            this.lblUserType = new System.Windows.Forms.Label();
            this.cboUserType = new C1.Win.C1List.C1Combo();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployeeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmployeeGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBirthdayFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBirthdayTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLoginStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmplMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmplEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNationality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBizUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblEmplCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblEmplName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmployeeCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtEmployeeName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.grdEmployeeList, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblGender, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbEmployeeGender, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblBrithdayFrom, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbBirthdayFrom, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblBrithdayto, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbBirthdayTo, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtAgeTo, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAgeto, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtAgeFrom, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAgeFrom, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblNationality, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblWorkingStatus, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblLoginStatus, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEmplMobile, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblBizUnit, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEmplEmail, 4, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblLoginAccount, 4, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbWorkingStatus, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbLoginStatus, 5, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmplMobile, 5, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtEmplEmail, 5, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.cbNationality, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.cbBizUnit, 5, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtLoginAccount, 5, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUserType, 6, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboUserType, 7, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 11F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 618);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblEmplCode
            // 
            this.lblEmplCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmplCode.BackColor = System.Drawing.Color.Transparent;
            this.lblEmplCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmplCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblEmplCode.Location = new System.Drawing.Point(3, 17);
            this.lblEmplCode.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblEmplCode.Name = "lblEmplCode";
            this.lblEmplCode.Size = new System.Drawing.Size(94, 17);
            this.lblEmplCode.TabIndex = 0;
            this.lblEmplCode.Text = "lblEmplCode";
            this.lblEmplCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmplName
            // 
            this.lblEmplName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmplName.BackColor = System.Drawing.Color.Transparent;
            this.lblEmplName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmplName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblEmplName.Location = new System.Drawing.Point(3, 41);
            this.lblEmplName.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblEmplName.Name = "lblEmplName";
            this.lblEmplName.Size = new System.Drawing.Size(94, 17);
            this.lblEmplName.TabIndex = 2;
            this.lblEmplName.Text = "lblEmplName";
            this.lblEmplName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtEmployeeCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtEmployeeCode, 3);
            this.txtEmployeeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmployeeCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeCode.Location = new System.Drawing.Point(103, 14);
            this.txtEmployeeCode.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.txtEmployeeCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeCode.MaxLength = 20;
            this.txtEmployeeCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.Size = new System.Drawing.Size(300, 22);
            this.txtEmployeeCode.TabIndex = 1;
            this.txtEmployeeCode.Tag = null;
            // 
            // txtEmployeeName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtEmployeeName, 3);
            this.txtEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmployeeName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeName.Location = new System.Drawing.Point(103, 38);
            this.txtEmployeeName.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.txtEmployeeName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeName.MaxLength = 8888;
            this.txtEmployeeName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(300, 22);
            this.txtEmployeeName.TabIndex = 3;
            this.txtEmployeeName.Tag = null;
            // 
            // grdEmployeeList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdEmployeeList, 8);
            this.grdEmployeeList.ConfigurationFile = "Configurations\\GSMSGENLEMPL002.xml";
            this.grdEmployeeList.DataSource = null;
            this.grdEmployeeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEmployeeList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdEmployeeList.Location = new System.Drawing.Point(3, 182);
            this.grdEmployeeList.Name = "grdEmployeeList";
            this.grdEmployeeList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Screen;
            this.grdEmployeeList.Size = new System.Drawing.Size(863, 433);
            this.grdEmployeeList.TabIndex = 29;
            this.grdEmployeeList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblGender
            // 
            this.lblGender.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGender.BackColor = System.Drawing.Color.Transparent;
            this.lblGender.Font = new System.Drawing.Font("Arial", 8F);
            this.lblGender.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblGender.Location = new System.Drawing.Point(3, 65);
            this.lblGender.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(94, 17);
            this.lblGender.TabIndex = 4;
            this.lblGender.Text = "lblGender";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbEmployeeGender
            // 
            this.cbEmployeeGender.AddItemSeparator = ';';
            this.cbEmployeeGender.Caption = "";
            this.cbEmployeeGender.CaptionHeight = 17;
            this.cbEmployeeGender.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbEmployeeGender.ColumnCaptionHeight = 17;
            this.cbEmployeeGender.ColumnFooterHeight = 17;
            this.cbEmployeeGender.ColumnHeaders = false;
            this.tableLayoutPanel1.SetColumnSpan(this.cbEmployeeGender, 3);
            this.cbEmployeeGender.ContentHeight = 17;
            this.cbEmployeeGender.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbEmployeeGender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbEmployeeGender.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbEmployeeGender.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbEmployeeGender.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbEmployeeGender.EditorHeight = 17;
            this.cbEmployeeGender.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbEmployeeGender.Images.Add(((System.Drawing.Image)(resources.GetObject("cbEmployeeGender.Images"))));
            this.cbEmployeeGender.ItemHeight = 16;
            this.cbEmployeeGender.Location = new System.Drawing.Point(103, 62);
            this.cbEmployeeGender.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.cbEmployeeGender.MatchEntryTimeout = ((long)(2000));
            this.cbEmployeeGender.MaxDropDownItems = ((short)(5));
            this.cbEmployeeGender.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbEmployeeGender.MaxLength = 32767;
            this.cbEmployeeGender.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbEmployeeGender.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbEmployeeGender.Name = "cbEmployeeGender";
            this.cbEmployeeGender.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbEmployeeGender.Size = new System.Drawing.Size(300, 23);
            this.cbEmployeeGender.TabIndex = 5;
            this.cbEmployeeGender.PropBag = resources.GetString("cbEmployeeGender.PropBag");
            // 
            // lblBrithdayFrom
            // 
            this.lblBrithdayFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBrithdayFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblBrithdayFrom.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBrithdayFrom.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblBrithdayFrom.Location = new System.Drawing.Point(3, 137);
            this.lblBrithdayFrom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblBrithdayFrom.Name = "lblBrithdayFrom";
            this.lblBrithdayFrom.Size = new System.Drawing.Size(94, 17);
            this.lblBrithdayFrom.TabIndex = 12;
            this.lblBrithdayFrom.Text = "lblBrithdayFrom";
            this.lblBrithdayFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBirthdayFrom
            // 
            this.cbBirthdayFrom.AddItemSeparator = ';';
            this.cbBirthdayFrom.Caption = "";
            this.cbBirthdayFrom.CaptionHeight = 17;
            this.cbBirthdayFrom.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbBirthdayFrom.ColumnCaptionHeight = 17;
            this.cbBirthdayFrom.ColumnFooterHeight = 17;
            this.cbBirthdayFrom.ColumnHeaders = false;
            this.cbBirthdayFrom.ContentHeight = 17;
            this.cbBirthdayFrom.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbBirthdayFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBirthdayFrom.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbBirthdayFrom.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbBirthdayFrom.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbBirthdayFrom.EditorHeight = 17;
            this.cbBirthdayFrom.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbBirthdayFrom.Images.Add(((System.Drawing.Image)(resources.GetObject("cbBirthdayFrom.Images"))));
            this.cbBirthdayFrom.ItemHeight = 16;
            this.cbBirthdayFrom.Location = new System.Drawing.Point(103, 134);
            this.cbBirthdayFrom.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.cbBirthdayFrom.MatchEntryTimeout = ((long)(2000));
            this.cbBirthdayFrom.MaxDropDownItems = ((short)(5));
            this.cbBirthdayFrom.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbBirthdayFrom.MaxLength = 32767;
            this.cbBirthdayFrom.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbBirthdayFrom.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbBirthdayFrom.Name = "cbBirthdayFrom";
            this.cbBirthdayFrom.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbBirthdayFrom.Size = new System.Drawing.Size(128, 23);
            this.cbBirthdayFrom.TabIndex = 13;
            this.cbBirthdayFrom.PropBag = resources.GetString("cbBirthdayFrom.PropBag");
            // 
            // lblBrithdayto
            // 
            this.lblBrithdayto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBrithdayto.BackColor = System.Drawing.Color.Transparent;
            this.lblBrithdayto.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBrithdayto.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblBrithdayto.Location = new System.Drawing.Point(245, 136);
            this.lblBrithdayto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblBrithdayto.Name = "lblBrithdayto";
            this.lblBrithdayto.Size = new System.Drawing.Size(24, 18);
            this.lblBrithdayto.TabIndex = 14;
            this.lblBrithdayto.Text = "lblBrithdayto";
            this.lblBrithdayto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbBirthdayTo
            // 
            this.cbBirthdayTo.AddItemSeparator = ';';
            this.cbBirthdayTo.Caption = "";
            this.cbBirthdayTo.CaptionHeight = 17;
            this.cbBirthdayTo.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbBirthdayTo.ColumnCaptionHeight = 17;
            this.cbBirthdayTo.ColumnFooterHeight = 17;
            this.cbBirthdayTo.ColumnHeaders = false;
            this.cbBirthdayTo.ContentHeight = 17;
            this.cbBirthdayTo.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbBirthdayTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBirthdayTo.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbBirthdayTo.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbBirthdayTo.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbBirthdayTo.EditorHeight = 17;
            this.cbBirthdayTo.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbBirthdayTo.Images.Add(((System.Drawing.Image)(resources.GetObject("cbBirthdayTo.Images"))));
            this.cbBirthdayTo.ItemHeight = 16;
            this.cbBirthdayTo.Location = new System.Drawing.Point(275, 134);
            this.cbBirthdayTo.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.cbBirthdayTo.MatchEntryTimeout = ((long)(2000));
            this.cbBirthdayTo.MaxDropDownItems = ((short)(5));
            this.cbBirthdayTo.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbBirthdayTo.MaxLength = 32767;
            this.cbBirthdayTo.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbBirthdayTo.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbBirthdayTo.Name = "cbBirthdayTo";
            this.cbBirthdayTo.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbBirthdayTo.Size = new System.Drawing.Size(128, 23);
            this.cbBirthdayTo.TabIndex = 15;
            this.cbBirthdayTo.PropBag = resources.GetString("cbBirthdayTo.PropBag");
            // 
            // txtAgeTo
            // 
            this.txtAgeTo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAgeTo.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtAgeTo.Location = new System.Drawing.Point(275, 110);
            this.txtAgeTo.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.txtAgeTo.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtAgeTo.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtAgeTo.Name = "txtAgeTo";
            this.txtAgeTo.Size = new System.Drawing.Size(128, 22);
            this.txtAgeTo.TabIndex = 11;
            this.txtAgeTo.Tag = null;
            this.txtAgeTo.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblAgeto
            // 
            this.lblAgeto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAgeto.BackColor = System.Drawing.Color.Transparent;
            this.lblAgeto.Font = new System.Drawing.Font("Arial", 8F);
            this.lblAgeto.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblAgeto.Location = new System.Drawing.Point(245, 112);
            this.lblAgeto.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblAgeto.Name = "lblAgeto";
            this.lblAgeto.Size = new System.Drawing.Size(24, 18);
            this.lblAgeto.TabIndex = 10;
            this.lblAgeto.Text = "lblAgeto";
            this.lblAgeto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAgeFrom
            // 
            this.txtAgeFrom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAgeFrom.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtAgeFrom.Location = new System.Drawing.Point(103, 110);
            this.txtAgeFrom.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.txtAgeFrom.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtAgeFrom.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtAgeFrom.Name = "txtAgeFrom";
            this.txtAgeFrom.Size = new System.Drawing.Size(128, 22);
            this.txtAgeFrom.TabIndex = 9;
            this.txtAgeFrom.Tag = null;
            this.txtAgeFrom.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblAgeFrom
            // 
            this.lblAgeFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAgeFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblAgeFrom.Font = new System.Drawing.Font("Arial", 8F);
            this.lblAgeFrom.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblAgeFrom.Location = new System.Drawing.Point(3, 113);
            this.lblAgeFrom.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblAgeFrom.Name = "lblAgeFrom";
            this.lblAgeFrom.Size = new System.Drawing.Size(94, 17);
            this.lblAgeFrom.TabIndex = 8;
            this.lblAgeFrom.Text = "lblAgeFrom";
            this.lblAgeFrom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNationality
            // 
            this.lblNationality.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNationality.BackColor = System.Drawing.Color.Transparent;
            this.lblNationality.Font = new System.Drawing.Font("Arial", 8F);
            this.lblNationality.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblNationality.Location = new System.Drawing.Point(3, 89);
            this.lblNationality.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.Size = new System.Drawing.Size(94, 17);
            this.lblNationality.TabIndex = 6;
            this.lblNationality.Text = "lblNationality";
            this.lblNationality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWorkingStatus
            // 
            this.lblWorkingStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWorkingStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkingStatus.Font = new System.Drawing.Font("Arial", 8F);
            this.lblWorkingStatus.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblWorkingStatus.Location = new System.Drawing.Point(417, 17);
            this.lblWorkingStatus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblWorkingStatus.Name = "lblWorkingStatus";
            this.lblWorkingStatus.Size = new System.Drawing.Size(94, 17);
            this.lblWorkingStatus.TabIndex = 16;
            this.lblWorkingStatus.Text = "lblWorkingStatus";
            this.lblWorkingStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLoginStatus
            // 
            this.lblLoginStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoginStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginStatus.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLoginStatus.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblLoginStatus.Location = new System.Drawing.Point(417, 41);
            this.lblLoginStatus.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblLoginStatus.Name = "lblLoginStatus";
            this.lblLoginStatus.Size = new System.Drawing.Size(94, 17);
            this.lblLoginStatus.TabIndex = 18;
            this.lblLoginStatus.Text = "lblLoginStatus";
            this.lblLoginStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmplMobile
            // 
            this.lblEmplMobile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmplMobile.BackColor = System.Drawing.Color.Transparent;
            this.lblEmplMobile.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmplMobile.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblEmplMobile.Location = new System.Drawing.Point(417, 65);
            this.lblEmplMobile.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblEmplMobile.Name = "lblEmplMobile";
            this.lblEmplMobile.Size = new System.Drawing.Size(94, 17);
            this.lblEmplMobile.TabIndex = 20;
            this.lblEmplMobile.Text = "lblEmplMobile";
            this.lblEmplMobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBizUnit
            // 
            this.lblBizUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBizUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblBizUnit.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBizUnit.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblBizUnit.Location = new System.Drawing.Point(417, 89);
            this.lblBizUnit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblBizUnit.Name = "lblBizUnit";
            this.lblBizUnit.Size = new System.Drawing.Size(94, 17);
            this.lblBizUnit.TabIndex = 22;
            this.lblBizUnit.Text = "lblBizUnit";
            this.lblBizUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmplEmail
            // 
            this.lblEmplEmail.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmplEmail.AutoSize = true;
            this.lblEmplEmail.BackColor = System.Drawing.Color.Transparent;
            this.lblEmplEmail.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmplEmail.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblEmplEmail.Location = new System.Drawing.Point(417, 116);
            this.lblEmplEmail.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblEmplEmail.Name = "lblEmplEmail";
            this.lblEmplEmail.Size = new System.Drawing.Size(63, 14);
            this.lblEmplEmail.TabIndex = 24;
            this.lblEmplEmail.Text = "lblEmplEmail";
            this.lblEmplEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLoginAccount
            // 
            this.lblLoginAccount.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.lblLoginAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLoginAccount.AutoSize = true;
            this.lblLoginAccount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoginAccount.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLoginAccount.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblLoginAccount.Location = new System.Drawing.Point(417, 140);
            this.lblLoginAccount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblLoginAccount.Name = "lblLoginAccount";
            this.lblLoginAccount.Size = new System.Drawing.Size(84, 14);
            this.lblLoginAccount.TabIndex = 26;
            this.lblLoginAccount.Text = "lblLoginAccount";
            this.lblLoginAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbWorkingStatus
            // 
            this.cbWorkingStatus.AddItemSeparator = ';';
            this.cbWorkingStatus.Caption = "";
            this.cbWorkingStatus.CaptionHeight = 17;
            this.cbWorkingStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbWorkingStatus.ColumnCaptionHeight = 17;
            this.cbWorkingStatus.ColumnFooterHeight = 17;
            this.cbWorkingStatus.ColumnHeaders = false;
            this.tableLayoutPanel1.SetColumnSpan(this.cbWorkingStatus, 3);
            this.cbWorkingStatus.ContentHeight = 17;
            this.cbWorkingStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbWorkingStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWorkingStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbWorkingStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbWorkingStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbWorkingStatus.EditorHeight = 17;
            this.cbWorkingStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbWorkingStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cbWorkingStatus.Images"))));
            this.cbWorkingStatus.ItemHeight = 16;
            this.cbWorkingStatus.Location = new System.Drawing.Point(517, 14);
            this.cbWorkingStatus.MatchEntryTimeout = ((long)(2000));
            this.cbWorkingStatus.MaxDropDownItems = ((short)(5));
            this.cbWorkingStatus.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbWorkingStatus.MaxLength = 32767;
            this.cbWorkingStatus.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbWorkingStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbWorkingStatus.Name = "cbWorkingStatus";
            this.cbWorkingStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbWorkingStatus.Size = new System.Drawing.Size(349, 23);
            this.cbWorkingStatus.TabIndex = 17;
            this.cbWorkingStatus.PropBag = resources.GetString("cbWorkingStatus.PropBag");
            // 
            // cbLoginStatus
            // 
            this.cbLoginStatus.AddItemSeparator = ';';
            this.cbLoginStatus.Caption = "";
            this.cbLoginStatus.CaptionHeight = 17;
            this.cbLoginStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbLoginStatus.ColumnCaptionHeight = 17;
            this.cbLoginStatus.ColumnFooterHeight = 17;
            this.cbLoginStatus.ColumnHeaders = false;
            this.cbLoginStatus.ContentHeight = 17;
            this.cbLoginStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbLoginStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbLoginStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbLoginStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbLoginStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbLoginStatus.EditorHeight = 17;
            this.cbLoginStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbLoginStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cbLoginStatus.Images"))));
            this.cbLoginStatus.ItemHeight = 16;
            this.cbLoginStatus.Location = new System.Drawing.Point(517, 38);
            this.cbLoginStatus.MatchEntryTimeout = ((long)(2000));
            this.cbLoginStatus.MaxDropDownItems = ((short)(5));
            this.cbLoginStatus.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbLoginStatus.MaxLength = 32767;
            this.cbLoginStatus.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbLoginStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbLoginStatus.Name = "cbLoginStatus";
            this.cbLoginStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbLoginStatus.Size = new System.Drawing.Size(136, 23);
            this.cbLoginStatus.TabIndex = 19;
            this.cbLoginStatus.PropBag = resources.GetString("cbLoginStatus.PropBag");
            // 
            // txtEmplMobile
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtEmplMobile, 3);
            this.txtEmplMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmplMobile.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmplMobile.Location = new System.Drawing.Point(517, 62);
            this.txtEmplMobile.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmplMobile.MaxLength = 20;
            this.txtEmplMobile.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmplMobile.Name = "txtEmplMobile";
            this.txtEmplMobile.Size = new System.Drawing.Size(349, 22);
            this.txtEmplMobile.TabIndex = 21;
            this.txtEmplMobile.Tag = null;
            // 
            // txtEmplEmail
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtEmplEmail, 3);
            this.txtEmplEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmplEmail.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmplEmail.Location = new System.Drawing.Point(517, 110);
            this.txtEmplEmail.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmplEmail.MaxLength = 8888;
            this.txtEmplEmail.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmplEmail.Name = "txtEmplEmail";
            this.txtEmplEmail.Size = new System.Drawing.Size(349, 22);
            this.txtEmplEmail.TabIndex = 25;
            this.txtEmplEmail.Tag = null;
            this.txtEmplEmail.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkDeletedData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(103, 158);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(136, 18);
            this.chkShowMarkDeletedData.TabIndex = 28;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = false;
            // 
            // cbNationality
            // 
            this.cbNationality.AddItemSeparator = ';';
            this.cbNationality.Caption = "";
            this.cbNationality.CaptionHeight = 17;
            this.cbNationality.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbNationality.ColumnCaptionHeight = 17;
            this.cbNationality.ColumnFooterHeight = 17;
            this.tableLayoutPanel1.SetColumnSpan(this.cbNationality, 3);
            this.cbNationality.ContentHeight = 17;
            this.cbNationality.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbNationality.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbNationality.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbNationality.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbNationality.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbNationality.EditorHeight = 17;
            this.cbNationality.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbNationality.Images.Add(((System.Drawing.Image)(resources.GetObject("cbNationality.Images"))));
            this.cbNationality.ItemHeight = 16;
            this.cbNationality.Location = new System.Drawing.Point(103, 86);
            this.cbNationality.Margin = new System.Windows.Forms.Padding(3, 3, 11, 3);
            this.cbNationality.MatchEntryTimeout = ((long)(2000));
            this.cbNationality.MaxDropDownItems = ((short)(5));
            this.cbNationality.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbNationality.MaxLength = 32767;
            this.cbNationality.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbNationality.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbNationality.Name = "cbNationality";
            this.cbNationality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbNationality.Size = new System.Drawing.Size(300, 23);
            this.cbNationality.TabIndex = 7;
            this.cbNationality.PropBag = resources.GetString("cbNationality.PropBag");
            // 
            // cbBizUnit
            // 
            this.cbBizUnit.AddItemSeparator = ';';
            this.cbBizUnit.Caption = "";
            this.cbBizUnit.CaptionHeight = 17;
            this.cbBizUnit.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbBizUnit.ColumnCaptionHeight = 17;
            this.cbBizUnit.ColumnFooterHeight = 17;
            this.cbBizUnit.ColumnHeaders = false;
            this.tableLayoutPanel1.SetColumnSpan(this.cbBizUnit, 3);
            this.cbBizUnit.ContentHeight = 17;
            this.cbBizUnit.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbBizUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBizUnit.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbBizUnit.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbBizUnit.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbBizUnit.EditorHeight = 17;
            this.cbBizUnit.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbBizUnit.Images.Add(((System.Drawing.Image)(resources.GetObject("cbBizUnit.Images"))));
            this.cbBizUnit.ItemHeight = 16;
            this.cbBizUnit.Location = new System.Drawing.Point(517, 86);
            this.cbBizUnit.MatchEntryTimeout = ((long)(2000));
            this.cbBizUnit.MaxDropDownItems = ((short)(5));
            this.cbBizUnit.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbBizUnit.MaxLength = 32767;
            this.cbBizUnit.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbBizUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbBizUnit.Name = "cbBizUnit";
            this.cbBizUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbBizUnit.Size = new System.Drawing.Size(349, 23);
            this.cbBizUnit.TabIndex = 23;
            this.cbBizUnit.PropBag = resources.GetString("cbBizUnit.PropBag");
            // 
            // txtLoginAccount
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtLoginAccount, 3);
            this.txtLoginAccount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLoginAccount.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtLoginAccount.Location = new System.Drawing.Point(517, 134);
            this.txtLoginAccount.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtLoginAccount.MaxLength = 8888;
            this.txtLoginAccount.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtLoginAccount.Name = "txtLoginAccount";
            this.txtLoginAccount.Size = new System.Drawing.Size(349, 22);
            this.txtLoginAccount.TabIndex = 27;
            this.txtLoginAccount.Tag = null;
            this.txtLoginAccount.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblUserType
            // 
            this.lblUserType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserType.AutoSize = true;
            this.lblUserType.Location = new System.Drawing.Point(659, 44);
            this.lblUserType.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lblUserType.Name = "lblUserType";
            this.lblUserType.Size = new System.Drawing.Size(63, 14);
            this.lblUserType.TabIndex = 30;
            this.lblUserType.Text = "lblUserType";
            // 
            // cboUserType
            // 
            this.cboUserType.AddItemSeparator = ';';
            this.cboUserType.Caption = "";
            this.cboUserType.CaptionHeight = 17;
            this.cboUserType.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUserType.ColumnCaptionHeight = 17;
            this.cboUserType.ColumnFooterHeight = 17;
            this.cboUserType.ColumnHeaders = false;
            this.cboUserType.ContentHeight = 17;
            this.cboUserType.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUserType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUserType.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUserType.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboUserType.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUserType.EditorHeight = 17;
            this.cboUserType.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboUserType.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUserType.Images"))));
            this.cboUserType.ItemHeight = 16;
            this.cboUserType.Location = new System.Drawing.Point(728, 38);
            this.cboUserType.MatchEntryTimeout = ((long)(2000));
            this.cboUserType.MaxDropDownItems = ((short)(5));
            this.cboUserType.MaximumSize = new System.Drawing.Size(0, 23);
            this.cboUserType.MaxLength = 32767;
            this.cboUserType.MinimumSize = new System.Drawing.Size(0, 23);
            this.cboUserType.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUserType.Name = "cboUserType";
            this.cboUserType.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUserType.Size = new System.Drawing.Size(138, 23);
            this.cboUserType.TabIndex = 31;
            this.cboUserType.PropBag = resources.GetString("cboUserType.PropBag");
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLEMPL002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLEMPL002View";
            this.Size = new System.Drawing.Size(869, 618);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmployeeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbEmployeeGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBirthdayFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBirthdayTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAgeFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLoginStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmplMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmplEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNationality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBizUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLoginAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUserType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblEmplCode;
        private System.Windows.Forms.Label lblEmplName;
        private System.Windows.Forms.Label lblAgeFrom;
        private System.Windows.Forms.Label lblNationality;
        private System.Windows.Forms.Label lblGender;
        private System.Windows.Forms.Label lblWorkingStatus;
        private System.Windows.Forms.Label lblLoginStatus;
        private System.Windows.Forms.Label lblAgeto;
        private System.Windows.Forms.Label lblEmplMobile;
        private System.Windows.Forms.Label lblBizUnit;
        private C1.Win.C1Input.C1TextBox txtEmployeeCode;
        private C1.Win.C1Input.C1TextBox txtEmployeeName;
        private C1.Win.C1List.C1Combo cbEmployeeGender;
        private C1.Win.C1Input.C1TextBox txtEmplMobile;
        private System.Windows.Forms.Label lblBrithdayFrom;
        private System.Windows.Forms.Label lblLoginAccount;
        private System.Windows.Forms.Label lblEmplEmail;
        private C1.Win.C1Input.C1TextBox txtEmplEmail;
        private System.Windows.Forms.Label lblBrithdayto;
        private C1.Win.C1Input.C1TextBox txtAgeFrom;
        private C1.Win.C1Input.C1TextBox txtAgeTo;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private C1.Win.C1List.C1Combo cbBirthdayFrom;
        private C1.Win.C1List.C1Combo cbBirthdayTo;
        private C1.Win.C1List.C1Combo cbWorkingStatus;
        private C1.Win.C1List.C1Combo cbLoginStatus;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdEmployeeList;
        private C1.Win.C1List.C1Combo cbNationality;
        private C1.Win.C1List.C1Combo cbBizUnit;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1Input.C1TextBox txtLoginAccount;
        private System.Windows.Forms.Label lblUserType;
        private C1.Win.C1List.C1Combo cboUserType;
    }
}
