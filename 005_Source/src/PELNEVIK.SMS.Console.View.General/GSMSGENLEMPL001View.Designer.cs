namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLEMPL001View
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLEMPL001View));
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnContactInfo = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblIMaddress = new System.Windows.Forms.Label();
            this.txtHometel = new C1.Win.C1Input.C1TextBox();
            this.txtOfficetel = new C1.Win.C1Input.C1TextBox();
            this.txtMobile = new C1.Win.C1Input.C1TextBox();
            this.txtEmail = new C1.Win.C1Input.C1TextBox();
            this.txtIMaddress = new C1.Win.C1Input.C1TextBox();
            this.picPhoto = new System.Windows.Forms.PictureBox();
            this.lblHometel = new System.Windows.Forms.Label();
            this.lblOfficetel = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lnkChangePhoto = new System.Windows.Forms.LinkLabel();
            this.pnWorking = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.lblWorkingstatus = new System.Windows.Forms.Label();
            this.dateStartworkingdate = new C1.Win.C1Input.C1DateEdit();
            this.dateResignationdate = new C1.Win.C1Input.C1DateEdit();
            this.lblStartworkingdate = new System.Windows.Forms.Label();
            this.lblResignationdate = new System.Windows.Forms.Label();
            this.cbWorkingstatus = new C1.Win.C1List.C1Combo();
            this.lblBizUnit = new System.Windows.Forms.Label();
            this.cbBizUnit = new C1.Win.C1List.C1Combo();
            this.txtDepartment = new C1.Win.C1Input.C1TextBox();
            this.txtJobTitle = new C1.Win.C1Input.C1TextBox();
            this.txtEmployeeName = new C1.Win.C1Input.C1TextBox();
            this.txtEmployeeCode = new C1.Win.C1Input.C1TextBox();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblJobTitle = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.lblEmployeeCode = new System.Windows.Forms.Label();
            this.pnPersonal = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lblBrithday = new System.Windows.Forms.Label();
            this.lbIDcardDate = new System.Windows.Forms.Label();
            this.txtIDcardDate = new C1.Win.C1Input.C1TextBox();
            this.txtAddress = new C1.Win.C1Input.C1TextBox();
            this.lnkAddress = new System.Windows.Forms.LinkLabel();
            this.dateBirthday = new C1.Win.C1Input.C1DateEdit();
            this.cbNationality = new C1.Win.C1List.C1Combo();
            this.cbGender = new C1.Win.C1List.C1Combo();
            this.cbMarialstatus = new C1.Win.C1List.C1Combo();
            this.lblNationality = new System.Windows.Forms.Label();
            this.lblGender = new System.Windows.Forms.Label();
            this.lblMarialstatus = new System.Windows.Forms.Label();
            this.pnNotes = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.txtEmployeeNote = new C1.Win.C1Input.C1TextBox();
            this.pnAccount = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUserCode = new C1.Win.C1Input.C1TextBox();
            this.lblUsercode = new System.Windows.Forms.Label();
            this.lblUsertype = new System.Windows.Forms.Label();
            this.cboUsertype = new C1.Win.C1List.C1Combo();
            this.cboStatus = new C1.Win.C1List.C1Combo();
            this.cboLocked = new C1.Win.C1List.C1Combo();
            this.lblLastaccessInfo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblLocked = new System.Windows.Forms.Label();
            this.lblLastaccess = new System.Windows.Forms.Label();
            this.lnkUserAccount = new System.Windows.Forms.LinkLabel();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnContactInfo.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHometel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficetel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMaddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).BeginInit();
            this.pnWorking.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartworkingdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateResignationdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBizUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCode)).BeginInit();
            this.pnPersonal.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDcardDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNationality)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarialstatus)).BeginInit();
            this.pnNotes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeNote)).BeginInit();
            this.pnAccount.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsertype)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocked)).BeginInit();
            this.SuspendLayout();
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel1.Controls.Add(this.pnContactInfo, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnWorking, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblBizUnit, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbBizUnit, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtDepartment, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtJobTitle, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtEmployeeName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtEmployeeCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDepartment, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblJobTitle, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFullName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblEmployeeCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pnPersonal, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.pnNotes, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.pnAccount, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 0, 10);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 12;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 92F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 155F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 545);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // pnContactInfo
            // 
            this.pnContactInfo.Controls.Add(this.tableLayoutPanel10);
            this.pnContactInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnContactInfo.Font = new System.Drawing.Font("Arial", 8F);
            this.pnContactInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.pnContactInfo.Location = new System.Drawing.Point(449, 3);
            this.pnContactInfo.Margin = new System.Windows.Forms.Padding(3, 3, 6, 0);
            this.pnContactInfo.Name = "pnContactInfo";
            this.pnContactInfo.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.pnContactInfo, 6);
            this.pnContactInfo.Size = new System.Drawing.Size(414, 165);
            this.pnContactInfo.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Normal;
            this.pnContactInfo.TabIndex = 12;
            this.pnContactInfo.Text = "pnContactInfo";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 4;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 78F));
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.lblEmail, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.lblIMaddress, 2, 4);
            this.tableLayoutPanel10.Controls.Add(this.txtHometel, 3, 0);
            this.tableLayoutPanel10.Controls.Add(this.txtOfficetel, 3, 1);
            this.tableLayoutPanel10.Controls.Add(this.txtMobile, 3, 2);
            this.tableLayoutPanel10.Controls.Add(this.txtEmail, 3, 3);
            this.tableLayoutPanel10.Controls.Add(this.txtIMaddress, 3, 4);
            this.tableLayoutPanel10.Controls.Add(this.picPhoto, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblHometel, 2, 0);
            this.tableLayoutPanel10.Controls.Add(this.lblOfficetel, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.lblMobile, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.lnkChangePhoto, 2, 5);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(0, 16);
            this.tableLayoutPanel10.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 6;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(414, 149);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmail.Location = new System.Drawing.Point(145, 70);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 14);
            this.lblEmail.TabIndex = 6;
            this.lblEmail.Text = "lblEmail";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblIMaddress
            // 
            this.lblIMaddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIMaddress.AutoSize = true;
            this.lblIMaddress.Font = new System.Drawing.Font("Arial", 8F);
            this.lblIMaddress.Location = new System.Drawing.Point(145, 92);
            this.lblIMaddress.Name = "lblIMaddress";
            this.lblIMaddress.Size = new System.Drawing.Size(67, 14);
            this.lblIMaddress.TabIndex = 8;
            this.lblIMaddress.Text = "lblIMaddress";
            this.lblIMaddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHometel
            // 
            this.txtHometel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHometel.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtHometel.Location = new System.Drawing.Point(223, 1);
            this.txtHometel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtHometel.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtHometel.MaxLength = 20;
            this.txtHometel.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtHometel.Name = "txtHometel";
            this.txtHometel.Size = new System.Drawing.Size(188, 22);
            this.txtHometel.TabIndex = 1;
            this.txtHometel.Tag = null;
            this.txtHometel.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtOfficetel
            // 
            this.txtOfficetel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtOfficetel.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtOfficetel.Location = new System.Drawing.Point(223, 23);
            this.txtOfficetel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtOfficetel.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtOfficetel.MaxLength = 20;
            this.txtOfficetel.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtOfficetel.Name = "txtOfficetel";
            this.txtOfficetel.Size = new System.Drawing.Size(188, 22);
            this.txtOfficetel.TabIndex = 3;
            this.txtOfficetel.Tag = null;
            this.txtOfficetel.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtMobile
            // 
            this.txtMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMobile.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtMobile.Location = new System.Drawing.Point(223, 45);
            this.txtMobile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtMobile.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtMobile.MaxLength = 20;
            this.txtMobile.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(188, 22);
            this.txtMobile.TabIndex = 5;
            this.txtMobile.Tag = null;
            this.txtMobile.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtEmail
            // 
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmail.Location = new System.Drawing.Point(223, 67);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtEmail.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtEmail.MaxLength = 200;
            this.txtEmail.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(188, 22);
            this.txtEmail.TabIndex = 7;
            this.txtEmail.Tag = null;
            this.txtEmail.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtIMaddress
            // 
            this.txtIMaddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtIMaddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtIMaddress.Location = new System.Drawing.Point(223, 89);
            this.txtIMaddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtIMaddress.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtIMaddress.MaxLength = 200;
            this.txtIMaddress.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtIMaddress.Name = "txtIMaddress";
            this.txtIMaddress.Size = new System.Drawing.Size(188, 22);
            this.txtIMaddress.TabIndex = 9;
            this.txtIMaddress.Tag = null;
            this.txtIMaddress.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // picPhoto
            // 
            this.picPhoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.picPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPhoto.Image = global::PELNEVIK.SMS.Console.View.General.Properties.Resources.NoPhotoImage;
            this.picPhoto.Location = new System.Drawing.Point(0, 1);
            this.picPhoto.Margin = new System.Windows.Forms.Padding(0);
            this.picPhoto.Name = "picPhoto";
            this.tableLayoutPanel10.SetRowSpan(this.picPhoto, 6);
            this.picPhoto.Size = new System.Drawing.Size(120, 147);
            this.picPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.picPhoto.TabIndex = 10;
            this.picPhoto.TabStop = false;
            this.picPhoto.DoubleClick += new System.EventHandler(this.picPhoto_DoubleClick);
            // 
            // lblHometel
            // 
            this.lblHometel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHometel.AutoSize = true;
            this.lblHometel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblHometel.Location = new System.Drawing.Point(145, 4);
            this.lblHometel.Name = "lblHometel";
            this.lblHometel.Size = new System.Drawing.Size(55, 14);
            this.lblHometel.TabIndex = 0;
            this.lblHometel.Text = "lblHometel";
            this.lblHometel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblOfficetel
            // 
            this.lblOfficetel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOfficetel.AutoSize = true;
            this.lblOfficetel.Font = new System.Drawing.Font("Arial", 8F);
            this.lblOfficetel.Location = new System.Drawing.Point(145, 26);
            this.lblOfficetel.Name = "lblOfficetel";
            this.lblOfficetel.Size = new System.Drawing.Size(58, 14);
            this.lblOfficetel.TabIndex = 2;
            this.lblOfficetel.Text = "lblOfficetel";
            this.lblOfficetel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMobile
            // 
            this.lblMobile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMobile.AutoSize = true;
            this.lblMobile.Font = new System.Drawing.Font("Arial", 8F);
            this.lblMobile.Location = new System.Drawing.Point(145, 48);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(47, 14);
            this.lblMobile.TabIndex = 4;
            this.lblMobile.Text = "lblMobile";
            this.lblMobile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkChangePhoto
            // 
            this.lnkChangePhoto.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkChangePhoto.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lnkChangePhoto.AutoSize = true;
            this.tableLayoutPanel10.SetColumnSpan(this.lnkChangePhoto, 2);
            this.lnkChangePhoto.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkChangePhoto.Location = new System.Drawing.Point(145, 122);
            this.lnkChangePhoto.Name = "lnkChangePhoto";
            this.lnkChangePhoto.Size = new System.Drawing.Size(84, 14);
            this.lnkChangePhoto.TabIndex = 11;
            this.lnkChangePhoto.TabStop = true;
            this.lnkChangePhoto.Text = "lnkChangePhoto";
            this.lnkChangePhoto.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkChangePhoto.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkChangePhoto_LinkClicked);
            // 
            // pnWorking
            // 
            this.pnWorking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnWorking.Controls.Add(this.tableLayoutPanel8);
            this.pnWorking.Font = new System.Drawing.Font("Arial", 8F);
            this.pnWorking.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.pnWorking.Location = new System.Drawing.Point(446, 168);
            this.pnWorking.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pnWorking.Name = "pnWorking";
            this.pnWorking.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.pnWorking.Size = new System.Drawing.Size(417, 92);
            this.pnWorking.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Normal;
            this.pnWorking.TabIndex = 13;
            this.pnWorking.Text = "pnWorking";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.lblWorkingstatus, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.dateStartworkingdate, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.dateResignationdate, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.lblStartworkingdate, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.lblResignationdate, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.cbWorkingstatus, 1, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 16);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 4;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(417, 76);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // lblWorkingstatus
            // 
            this.lblWorkingstatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWorkingstatus.AutoSize = true;
            this.lblWorkingstatus.Location = new System.Drawing.Point(3, 4);
            this.lblWorkingstatus.Name = "lblWorkingstatus";
            this.lblWorkingstatus.Size = new System.Drawing.Size(56, 14);
            this.lblWorkingstatus.TabIndex = 0;
            this.lblWorkingstatus.Text = "lblWorking";
            this.lblWorkingstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dateStartworkingdate
            // 
            this.dateStartworkingdate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dateStartworkingdate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.dateStartworkingdate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.dateStartworkingdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateStartworkingdate.EmptyAsNull = true;
            this.dateStartworkingdate.Font = new System.Drawing.Font("Arial", 9.5F);
            this.dateStartworkingdate.Location = new System.Drawing.Point(123, 23);
            this.dateStartworkingdate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dateStartworkingdate.MaximumSize = new System.Drawing.Size(0, 21);
            this.dateStartworkingdate.MinimumSize = new System.Drawing.Size(0, 21);
            this.dateStartworkingdate.Name = "dateStartworkingdate";
            this.dateStartworkingdate.Size = new System.Drawing.Size(291, 22);
            this.dateStartworkingdate.TabIndex = 3;
            this.dateStartworkingdate.Tag = null;
            this.dateStartworkingdate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // dateResignationdate
            // 
            this.dateResignationdate.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dateResignationdate.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.dateResignationdate.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.dateResignationdate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateResignationdate.EmptyAsNull = true;
            this.dateResignationdate.Font = new System.Drawing.Font("Arial", 9.5F);
            this.dateResignationdate.Location = new System.Drawing.Point(123, 45);
            this.dateResignationdate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dateResignationdate.MaximumSize = new System.Drawing.Size(0, 21);
            this.dateResignationdate.MinimumSize = new System.Drawing.Size(0, 21);
            this.dateResignationdate.Name = "dateResignationdate";
            this.dateResignationdate.Size = new System.Drawing.Size(291, 22);
            this.dateResignationdate.TabIndex = 5;
            this.dateResignationdate.Tag = null;
            this.dateResignationdate.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // lblStartworkingdate
            // 
            this.lblStartworkingdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStartworkingdate.AutoSize = true;
            this.lblStartworkingdate.Location = new System.Drawing.Point(3, 26);
            this.lblStartworkingdate.Name = "lblStartworkingdate";
            this.lblStartworkingdate.Size = new System.Drawing.Size(79, 14);
            this.lblStartworkingdate.TabIndex = 2;
            this.lblStartworkingdate.Text = "lblStartworking";
            this.lblStartworkingdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblResignationdate
            // 
            this.lblResignationdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblResignationdate.AutoSize = true;
            this.lblResignationdate.Location = new System.Drawing.Point(3, 48);
            this.lblResignationdate.Name = "lblResignationdate";
            this.lblResignationdate.Size = new System.Drawing.Size(73, 14);
            this.lblResignationdate.TabIndex = 4;
            this.lblResignationdate.Text = "lblResignation";
            this.lblResignationdate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cbWorkingstatus
            // 
            this.cbWorkingstatus.AddItemSeparator = ';';
            this.cbWorkingstatus.Caption = "";
            this.cbWorkingstatus.CaptionHeight = 17;
            this.cbWorkingstatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbWorkingstatus.ColumnCaptionHeight = 17;
            this.cbWorkingstatus.ColumnFooterHeight = 17;
            this.cbWorkingstatus.ColumnHeaders = false;
            this.cbWorkingstatus.ContentHeight = 17;
            this.cbWorkingstatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbWorkingstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbWorkingstatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbWorkingstatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbWorkingstatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbWorkingstatus.EditorHeight = 17;
            this.cbWorkingstatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbWorkingstatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cbWorkingstatus.Images"))));
            this.cbWorkingstatus.ItemHeight = 16;
            this.cbWorkingstatus.Location = new System.Drawing.Point(123, 1);
            this.cbWorkingstatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbWorkingstatus.MatchEntryTimeout = ((long)(2000));
            this.cbWorkingstatus.MaxDropDownItems = ((short)(5));
            this.cbWorkingstatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbWorkingstatus.MaxLength = 32767;
            this.cbWorkingstatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbWorkingstatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbWorkingstatus.Name = "cbWorkingstatus";
            this.cbWorkingstatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbWorkingstatus.Size = new System.Drawing.Size(291, 21);
            this.cbWorkingstatus.TabIndex = 1;
            this.cbWorkingstatus.SelChange += new System.ComponentModel.CancelEventHandler(this.cbWorkingstatus_SelChange);
            this.cbWorkingstatus.PropBag = resources.GetString("cbWorkingstatus.PropBag");
            // 
            // lblBizUnit
            // 
            this.lblBizUnit.AutoSize = true;
            this.lblBizUnit.Location = new System.Drawing.Point(3, 110);
            this.lblBizUnit.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lblBizUnit.Name = "lblBizUnit";
            this.lblBizUnit.Size = new System.Drawing.Size(50, 14);
            this.lblBizUnit.TabIndex = 8;
            this.lblBizUnit.Text = "lblBizUnit";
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
            this.cbBizUnit.Location = new System.Drawing.Point(103, 109);
            this.cbBizUnit.Margin = new System.Windows.Forms.Padding(3, 1, 12, 0);
            this.cbBizUnit.MatchEntryTimeout = ((long)(2000));
            this.cbBizUnit.MaxDropDownItems = ((short)(5));
            this.cbBizUnit.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbBizUnit.MaxLength = 200;
            this.cbBizUnit.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbBizUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbBizUnit.Name = "cbBizUnit";
            this.cbBizUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbBizUnit.Size = new System.Drawing.Size(331, 21);
            this.cbBizUnit.TabIndex = 9;
            this.cbBizUnit.PropBag = resources.GetString("cbBizUnit.PropBag");
            // 
            // txtDepartment
            // 
            this.txtDepartment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtDepartment.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtDepartment.Location = new System.Drawing.Point(103, 87);
            this.txtDepartment.Margin = new System.Windows.Forms.Padding(3, 1, 12, 0);
            this.txtDepartment.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtDepartment.MaxLength = 200;
            this.txtDepartment.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtDepartment.Name = "txtDepartment";
            this.txtDepartment.Size = new System.Drawing.Size(331, 22);
            this.txtDepartment.TabIndex = 7;
            this.txtDepartment.Tag = null;
            // 
            // txtJobTitle
            // 
            this.txtJobTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtJobTitle.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtJobTitle.Location = new System.Drawing.Point(103, 65);
            this.txtJobTitle.Margin = new System.Windows.Forms.Padding(3, 1, 12, 0);
            this.txtJobTitle.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtJobTitle.MaxLength = 200;
            this.txtJobTitle.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtJobTitle.Name = "txtJobTitle";
            this.txtJobTitle.Size = new System.Drawing.Size(331, 22);
            this.txtJobTitle.TabIndex = 5;
            this.txtJobTitle.Tag = null;
            this.txtJobTitle.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmployeeName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeName.Location = new System.Drawing.Point(103, 43);
            this.txtEmployeeName.Margin = new System.Windows.Forms.Padding(3, 1, 12, 0);
            this.txtEmployeeName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtEmployeeName.MaxLength = 50;
            this.txtEmployeeName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(331, 22);
            this.txtEmployeeName.TabIndex = 3;
            this.txtEmployeeName.Tag = null;
            this.txtEmployeeName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmployeeCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeCode.Location = new System.Drawing.Point(103, 21);
            this.txtEmployeeCode.Margin = new System.Windows.Forms.Padding(3, 1, 12, 0);
            this.txtEmployeeCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtEmployeeCode.MaxLength = 20;
            this.txtEmployeeCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.Size = new System.Drawing.Size(331, 22);
            this.txtEmployeeCode.TabIndex = 1;
            this.txtEmployeeCode.Tag = null;
            this.txtEmployeeCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // lblDepartment
            // 
            this.lblDepartment.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDepartment.AutoSize = true;
            this.lblDepartment.Location = new System.Drawing.Point(3, 90);
            this.lblDepartment.Name = "lblDepartment";
            this.lblDepartment.Size = new System.Drawing.Size(72, 14);
            this.lblDepartment.TabIndex = 6;
            this.lblDepartment.Text = "lblDepartment";
            // 
            // lblJobTitle
            // 
            this.lblJobTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblJobTitle.AutoSize = true;
            this.lblJobTitle.Location = new System.Drawing.Point(3, 68);
            this.lblJobTitle.Name = "lblJobTitle";
            this.lblJobTitle.Size = new System.Drawing.Size(53, 14);
            this.lblJobTitle.TabIndex = 4;
            this.lblJobTitle.Text = "lblJobTitle";
            // 
            // lblFullName
            // 
            this.lblFullName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(3, 46);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(60, 14);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "lblFullName";
            // 
            // lblEmployeeCode
            // 
            this.lblEmployeeCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmployeeCode.AutoSize = true;
            this.lblEmployeeCode.Location = new System.Drawing.Point(3, 24);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Size = new System.Drawing.Size(88, 14);
            this.lblEmployeeCode.TabIndex = 0;
            this.lblEmployeeCode.Text = "lblEmployeeCode";
            // 
            // pnPersonal
            // 
            this.pnPersonal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.pnPersonal, 2);
            this.pnPersonal.Controls.Add(this.tableLayoutPanel3);
            this.pnPersonal.Font = new System.Drawing.Font("Arial", 8F);
            this.pnPersonal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.pnPersonal.Location = new System.Drawing.Point(0, 168);
            this.pnPersonal.Margin = new System.Windows.Forms.Padding(0, 0, 11, 0);
            this.pnPersonal.Name = "pnPersonal";
            this.pnPersonal.Padding = new System.Windows.Forms.Padding(0, 16, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.pnPersonal, 2);
            this.pnPersonal.Size = new System.Drawing.Size(435, 183);
            this.pnPersonal.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Normal;
            this.pnPersonal.TabIndex = 10;
            this.pnPersonal.Text = "pnPersonal";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.lblBrithday, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbIDcardDate, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtIDcardDate, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtAddress, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lnkAddress, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.dateBirthday, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.cbNationality, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbGender, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.cbMarialstatus, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.lblNationality, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lblGender, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lblMarialstatus, 0, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 16);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(435, 167);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lblBrithday
            // 
            this.lblBrithday.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBrithday.AutoSize = true;
            this.lblBrithday.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBrithday.Location = new System.Drawing.Point(3, 4);
            this.lblBrithday.Name = "lblBrithday";
            this.lblBrithday.Size = new System.Drawing.Size(57, 14);
            this.lblBrithday.TabIndex = 0;
            this.lblBrithday.Text = "lblBrithday";
            this.lblBrithday.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbIDcardDate
            // 
            this.lbIDcardDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbIDcardDate.AutoSize = true;
            this.lbIDcardDate.Font = new System.Drawing.Font("Arial", 8F);
            this.lbIDcardDate.Location = new System.Drawing.Point(3, 26);
            this.lbIDcardDate.Name = "lbIDcardDate";
            this.lbIDcardDate.Size = new System.Drawing.Size(68, 14);
            this.lbIDcardDate.TabIndex = 2;
            this.lbIDcardDate.Text = "lbIDcardDate";
            this.lbIDcardDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtIDcardDate
            // 
            this.txtIDcardDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtIDcardDate.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtIDcardDate.Location = new System.Drawing.Point(103, 23);
            this.txtIDcardDate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtIDcardDate.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtIDcardDate.MaxLength = 20;
            this.txtIDcardDate.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtIDcardDate.Name = "txtIDcardDate";
            this.txtIDcardDate.Size = new System.Drawing.Size(329, 22);
            this.txtIDcardDate.TabIndex = 3;
            this.txtIDcardDate.Tag = null;
            this.txtIDcardDate.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtAddress
            // 
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtAddress.Location = new System.Drawing.Point(103, 45);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtAddress.MaximumSize = new System.Drawing.Size(0, 42);
            this.txtAddress.MinimumSize = new System.Drawing.Size(0, 42);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = true;
            this.txtAddress.Size = new System.Drawing.Size(329, 42);
            this.txtAddress.TabIndex = 5;
            this.txtAddress.Tag = null;
            // 
            // lnkAddress
            // 
            this.lnkAddress.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkAddress.AutoSize = true;
            this.lnkAddress.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkAddress.Location = new System.Drawing.Point(3, 46);
            this.lnkAddress.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.lnkAddress.Name = "lnkAddress";
            this.lnkAddress.Size = new System.Drawing.Size(62, 14);
            this.lnkAddress.TabIndex = 4;
            this.lnkAddress.TabStop = true;
            this.lnkAddress.Text = "lnkAddress";
            this.lnkAddress.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkAddress.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkAddress_LinkClicked);
            // 
            // dateBirthday
            // 
            this.dateBirthday.Calendar.Font = new System.Drawing.Font("Tahoma", 8F);
            this.dateBirthday.Calendar.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.dateBirthday.Calendar.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.dateBirthday.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateBirthday.EmptyAsNull = true;
            this.dateBirthday.Font = new System.Drawing.Font("Arial", 9.5F);
            this.dateBirthday.Location = new System.Drawing.Point(103, 1);
            this.dateBirthday.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.dateBirthday.MaximumSize = new System.Drawing.Size(0, 21);
            this.dateBirthday.MinimumSize = new System.Drawing.Size(0, 21);
            this.dateBirthday.Name = "dateBirthday";
            this.dateBirthday.Size = new System.Drawing.Size(329, 22);
            this.dateBirthday.TabIndex = 1;
            this.dateBirthday.Tag = null;
            this.dateBirthday.VisibleButtons = C1.Win.C1Input.DropDownControlButtonFlags.DropDown;
            // 
            // cbNationality
            // 
            this.cbNationality.AddItemSeparator = ';';
            this.cbNationality.Caption = "";
            this.cbNationality.CaptionHeight = 17;
            this.cbNationality.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbNationality.ColumnCaptionHeight = 17;
            this.cbNationality.ColumnFooterHeight = 17;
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
            this.cbNationality.Location = new System.Drawing.Point(103, 88);
            this.cbNationality.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbNationality.MatchEntryTimeout = ((long)(2000));
            this.cbNationality.MaxDropDownItems = ((short)(5));
            this.cbNationality.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbNationality.MaxLength = 32767;
            this.cbNationality.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbNationality.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbNationality.Name = "cbNationality";
            this.cbNationality.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbNationality.Size = new System.Drawing.Size(329, 21);
            this.cbNationality.TabIndex = 7;
            this.cbNationality.PropBag = resources.GetString("cbNationality.PropBag");
            // 
            // cbGender
            // 
            this.cbGender.AddItemSeparator = ';';
            this.cbGender.Caption = "";
            this.cbGender.CaptionHeight = 17;
            this.cbGender.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbGender.ColumnCaptionHeight = 17;
            this.cbGender.ColumnFooterHeight = 17;
            this.cbGender.ContentHeight = 17;
            this.cbGender.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbGender.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbGender.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbGender.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbGender.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbGender.EditorHeight = 17;
            this.cbGender.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbGender.Images.Add(((System.Drawing.Image)(resources.GetObject("cbGender.Images"))));
            this.cbGender.ItemHeight = 16;
            this.cbGender.Location = new System.Drawing.Point(103, 110);
            this.cbGender.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbGender.MatchEntryTimeout = ((long)(2000));
            this.cbGender.MaxDropDownItems = ((short)(5));
            this.cbGender.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbGender.MaxLength = 32767;
            this.cbGender.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbGender.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbGender.Name = "cbGender";
            this.cbGender.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbGender.Size = new System.Drawing.Size(329, 21);
            this.cbGender.TabIndex = 9;
            this.cbGender.PropBag = resources.GetString("cbGender.PropBag");
            // 
            // cbMarialstatus
            // 
            this.cbMarialstatus.AddItemSeparator = ';';
            this.cbMarialstatus.Caption = "";
            this.cbMarialstatus.CaptionHeight = 17;
            this.cbMarialstatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbMarialstatus.ColumnCaptionHeight = 17;
            this.cbMarialstatus.ColumnFooterHeight = 17;
            this.cbMarialstatus.ContentHeight = 17;
            this.cbMarialstatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbMarialstatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbMarialstatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbMarialstatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbMarialstatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbMarialstatus.EditorHeight = 17;
            this.cbMarialstatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbMarialstatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cbMarialstatus.Images"))));
            this.cbMarialstatus.ItemHeight = 16;
            this.cbMarialstatus.Location = new System.Drawing.Point(103, 132);
            this.cbMarialstatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbMarialstatus.MatchEntryTimeout = ((long)(2000));
            this.cbMarialstatus.MaxDropDownItems = ((short)(5));
            this.cbMarialstatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbMarialstatus.MaxLength = 32767;
            this.cbMarialstatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbMarialstatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbMarialstatus.Name = "cbMarialstatus";
            this.cbMarialstatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbMarialstatus.Size = new System.Drawing.Size(329, 21);
            this.cbMarialstatus.TabIndex = 11;
            this.cbMarialstatus.PropBag = resources.GetString("cbMarialstatus.PropBag");
            // 
            // lblNationality
            // 
            this.lblNationality.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNationality.AutoSize = true;
            this.lblNationality.Font = new System.Drawing.Font("Arial", 8F);
            this.lblNationality.Location = new System.Drawing.Point(3, 91);
            this.lblNationality.Name = "lblNationality";
            this.lblNationality.Size = new System.Drawing.Size(66, 14);
            this.lblNationality.TabIndex = 6;
            this.lblNationality.Text = "lblNationality";
            this.lblNationality.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGender
            // 
            this.lblGender.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGender.AutoSize = true;
            this.lblGender.Font = new System.Drawing.Font("Arial", 8F);
            this.lblGender.Location = new System.Drawing.Point(3, 113);
            this.lblGender.Name = "lblGender";
            this.lblGender.Size = new System.Drawing.Size(53, 14);
            this.lblGender.TabIndex = 8;
            this.lblGender.Text = "lblGender";
            this.lblGender.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMarialstatus
            // 
            this.lblMarialstatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMarialstatus.AutoSize = true;
            this.lblMarialstatus.Font = new System.Drawing.Font("Arial", 8F);
            this.lblMarialstatus.Location = new System.Drawing.Point(3, 132);
            this.lblMarialstatus.Name = "lblMarialstatus";
            this.lblMarialstatus.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.lblMarialstatus.Size = new System.Drawing.Size(75, 19);
            this.lblMarialstatus.TabIndex = 10;
            this.lblMarialstatus.Text = "lblMarialstatus";
            // 
            // pnNotes
            // 
            this.pnNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnNotes.Controls.Add(this.txtEmployeeNote);
            this.pnNotes.Font = new System.Drawing.Font("Arial", 8F);
            this.pnNotes.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.pnNotes.Location = new System.Drawing.Point(446, 260);
            this.pnNotes.Margin = new System.Windows.Forms.Padding(0, 0, 6, 0);
            this.pnNotes.Name = "pnNotes";
            this.pnNotes.Padding = new System.Windows.Forms.Padding(3, 19, 3, 3);
            this.tableLayoutPanel1.SetRowSpan(this.pnNotes, 4);
            this.pnNotes.Size = new System.Drawing.Size(417, 277);
            this.pnNotes.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Normal;
            this.pnNotes.TabIndex = 14;
            this.pnNotes.Text = "pnNotes";
            // 
            // txtEmployeeNote
            // 
            this.txtEmployeeNote.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtEmployeeNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeNote.Location = new System.Drawing.Point(3, 19);
            this.txtEmployeeNote.MaxLength = 1000;
            this.txtEmployeeNote.Multiline = true;
            this.txtEmployeeNote.Name = "txtEmployeeNote";
            this.txtEmployeeNote.Size = new System.Drawing.Size(411, 256);
            this.txtEmployeeNote.TabIndex = 0;
            this.txtEmployeeNote.Tag = null;
            // 
            // pnAccount
            // 
            this.pnAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.pnAccount, 2);
            this.pnAccount.Controls.Add(this.tableLayoutPanel4);
            this.pnAccount.Font = new System.Drawing.Font("Arial", 8F);
            this.pnAccount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.pnAccount.Location = new System.Drawing.Point(0, 352);
            this.pnAccount.Margin = new System.Windows.Forms.Padding(0, 0, 11, 0);
            this.pnAccount.Name = "pnAccount";
            this.pnAccount.Size = new System.Drawing.Size(435, 155);
            this.pnAccount.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Flat;
            this.pnAccount.TabIndex = 11;
            this.pnAccount.Text = "pnAccount";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label1, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtUserCode, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblUsercode, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblUsertype, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.cboUsertype, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.cboStatus, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.cboLocked, 1, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblLastaccessInfo, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.lblStatus, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.lblLocked, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.lblLastaccess, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.lnkUserAccount, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(435, 155);
            this.tableLayoutPanel4.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.label1.Location = new System.Drawing.Point(100, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(335, 1);
            this.label1.TabIndex = 1;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtUserCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtUserCode.Location = new System.Drawing.Point(103, 23);
            this.txtUserCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtUserCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtUserCode.MaxLength = 20;
            this.txtUserCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtUserCode.Name = "txtUserCode";
            this.txtUserCode.ReadOnly = true;
            this.txtUserCode.Size = new System.Drawing.Size(329, 22);
            this.txtUserCode.TabIndex = 3;
            this.txtUserCode.Tag = null;
            this.txtUserCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // lblUsercode
            // 
            this.lblUsercode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUsercode.AutoSize = true;
            this.lblUsercode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblUsercode.Location = new System.Drawing.Point(3, 26);
            this.lblUsercode.Name = "lblUsercode";
            this.lblUsercode.Size = new System.Drawing.Size(64, 14);
            this.lblUsercode.TabIndex = 2;
            this.lblUsercode.Text = "lblUsercode";
            this.lblUsercode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUsertype
            // 
            this.lblUsertype.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUsertype.AutoSize = true;
            this.lblUsertype.Font = new System.Drawing.Font("Arial", 8F);
            this.lblUsertype.Location = new System.Drawing.Point(3, 48);
            this.lblUsertype.Name = "lblUsertype";
            this.lblUsertype.Size = new System.Drawing.Size(61, 14);
            this.lblUsertype.TabIndex = 4;
            this.lblUsertype.Text = "lblUsertype";
            this.lblUsertype.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cboUsertype
            // 
            this.cboUsertype.AddItemSeparator = ';';
            this.cboUsertype.Caption = "";
            this.cboUsertype.CaptionHeight = 17;
            this.cboUsertype.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboUsertype.ColumnCaptionHeight = 17;
            this.cboUsertype.ColumnFooterHeight = 17;
            this.cboUsertype.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboUsertype.ContentHeight = 17;
            this.cboUsertype.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboUsertype.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboUsertype.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboUsertype.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboUsertype.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboUsertype.EditorHeight = 17;
            this.cboUsertype.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboUsertype.Images.Add(((System.Drawing.Image)(resources.GetObject("cboUsertype.Images"))));
            this.cboUsertype.ItemHeight = 15;
            this.cboUsertype.Location = new System.Drawing.Point(103, 45);
            this.cboUsertype.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboUsertype.MatchEntryTimeout = ((long)(2000));
            this.cboUsertype.MaxDropDownItems = ((short)(5));
            this.cboUsertype.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboUsertype.MaxLength = 32767;
            this.cboUsertype.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboUsertype.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboUsertype.Name = "cboUsertype";
            this.cboUsertype.ReadOnly = true;
            this.cboUsertype.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboUsertype.Size = new System.Drawing.Size(329, 21);
            this.cboUsertype.TabIndex = 5;
            this.cboUsertype.PropBag = resources.GetString("cboUsertype.PropBag");
            // 
            // cboStatus
            // 
            this.cboStatus.AddItemSeparator = ';';
            this.cboStatus.Caption = "";
            this.cboStatus.CaptionHeight = 17;
            this.cboStatus.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboStatus.ColumnCaptionHeight = 17;
            this.cboStatus.ColumnFooterHeight = 17;
            this.cboStatus.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboStatus.ContentHeight = 17;
            this.cboStatus.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStatus.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboStatus.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboStatus.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStatus.EditorHeight = 17;
            this.cboStatus.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboStatus.Images.Add(((System.Drawing.Image)(resources.GetObject("cboStatus.Images"))));
            this.cboStatus.ItemHeight = 15;
            this.cboStatus.Location = new System.Drawing.Point(103, 67);
            this.cboStatus.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboStatus.MatchEntryTimeout = ((long)(2000));
            this.cboStatus.MaxDropDownItems = ((short)(5));
            this.cboStatus.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboStatus.MaxLength = 32767;
            this.cboStatus.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboStatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.ReadOnly = true;
            this.cboStatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboStatus.Size = new System.Drawing.Size(329, 21);
            this.cboStatus.TabIndex = 7;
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
            this.cboLocked.ComboStyle = C1.Win.C1List.ComboStyleEnum.DropdownList;
            this.cboLocked.ContentHeight = 17;
            this.cboLocked.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboLocked.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboLocked.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboLocked.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboLocked.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboLocked.EditorHeight = 17;
            this.cboLocked.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboLocked.Images.Add(((System.Drawing.Image)(resources.GetObject("cboLocked.Images"))));
            this.cboLocked.ItemHeight = 15;
            this.cboLocked.Location = new System.Drawing.Point(103, 89);
            this.cboLocked.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboLocked.MatchEntryTimeout = ((long)(2000));
            this.cboLocked.MaxDropDownItems = ((short)(5));
            this.cboLocked.MaximumSize = new System.Drawing.Size(0, 21);
            this.cboLocked.MaxLength = 32767;
            this.cboLocked.MinimumSize = new System.Drawing.Size(0, 21);
            this.cboLocked.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboLocked.Name = "cboLocked";
            this.cboLocked.ReadOnly = true;
            this.cboLocked.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboLocked.Size = new System.Drawing.Size(329, 21);
            this.cboLocked.TabIndex = 9;
            this.cboLocked.PropBag = resources.GetString("cboLocked.PropBag");
            // 
            // lblLastaccessInfo
            // 
            this.lblLastaccessInfo.AutoSize = true;
            this.lblLastaccessInfo.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLastaccessInfo.Location = new System.Drawing.Point(103, 114);
            this.lblLastaccessInfo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.lblLastaccessInfo.Name = "lblLastaccessInfo";
            this.tableLayoutPanel4.SetRowSpan(this.lblLastaccessInfo, 2);
            this.lblLastaccessInfo.Size = new System.Drawing.Size(92, 14);
            this.lblLastaccessInfo.TabIndex = 11;
            this.lblLastaccessInfo.Text = "lblLastaccessInfo";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStatus.AutoSize = true;
            this.lblStatus.Font = new System.Drawing.Font("Arial", 8F);
            this.lblStatus.Location = new System.Drawing.Point(3, 70);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(48, 14);
            this.lblStatus.TabIndex = 6;
            this.lblStatus.Text = "lblStatus";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLocked
            // 
            this.lblLocked.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLocked.AutoSize = true;
            this.lblLocked.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLocked.Location = new System.Drawing.Point(3, 92);
            this.lblLocked.Name = "lblLocked";
            this.lblLocked.Size = new System.Drawing.Size(52, 14);
            this.lblLocked.TabIndex = 8;
            this.lblLocked.Text = "lblLocked";
            this.lblLocked.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblLastaccess
            // 
            this.lblLastaccess.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblLastaccess.AutoSize = true;
            this.lblLastaccess.Font = new System.Drawing.Font("Arial", 8F);
            this.lblLastaccess.Location = new System.Drawing.Point(3, 114);
            this.lblLastaccess.Name = "lblLastaccess";
            this.lblLastaccess.Size = new System.Drawing.Size(74, 14);
            this.lblLastaccess.TabIndex = 10;
            this.lblLastaccess.Text = "lblLastaccess";
            this.lblLastaccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lnkUserAccount
            // 
            this.lnkUserAccount.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkUserAccount.AutoSize = true;
            this.lnkUserAccount.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkUserAccount.Location = new System.Drawing.Point(3, 3);
            this.lnkUserAccount.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.lnkUserAccount.Name = "lnkUserAccount";
            this.lnkUserAccount.Size = new System.Drawing.Size(84, 14);
            this.lnkUserAccount.TabIndex = 0;
            this.lnkUserAccount.TabStop = true;
            this.lnkUserAccount.Text = "lnkUserAccount";
            this.lnkUserAccount.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lnkUserAccount.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUserAccount_LinkClicked);
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserCreate, 2);
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(3, 508);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 15;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserUpdate, 2);
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(3, 523);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 16;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 102F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 91F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 3;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(200, 100);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // GSMSGENLEMPL001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLEMPL001View";
            this.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.Size = new System.Drawing.Size(869, 550);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.pnContactInfo.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtHometel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficetel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIMaddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPhoto)).EndInit();
            this.pnWorking.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateStartworkingdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateResignationdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBizUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDepartment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJobTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCode)).EndInit();
            this.pnPersonal.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDcardDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbNationality)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarialstatus)).EndInit();
            this.pnNotes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeNote)).EndInit();
            this.pnAccount.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUsertype)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboLocked)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblEmployeeCode;
        private System.Windows.Forms.Label lblFullName;
        private System.Windows.Forms.Label lblDepartment;
        private System.Windows.Forms.Label lblJobTitle;
        private System.Windows.Forms.Label lblBizUnit;
        private C1.Win.C1Input.C1TextBox txtEmployeeCode;
        private C1.Win.C1Input.C1TextBox txtEmployeeName;
        private C1.Win.C1Input.C1TextBox txtJobTitle;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private PELNEVIK.Libs.Core.UI.PanelEx pnContactInfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblIMaddress;
        private C1.Win.C1Input.C1TextBox txtHometel;
        private C1.Win.C1Input.C1TextBox txtOfficetel;
        private C1.Win.C1Input.C1TextBox txtMobile;
        private C1.Win.C1Input.C1TextBox txtEmail;
        private C1.Win.C1Input.C1TextBox txtIMaddress;
        private System.Windows.Forms.PictureBox picPhoto;
        private PELNEVIK.Libs.Core.UI.PanelEx pnWorking;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.Label lblStartworkingdate;
        private System.Windows.Forms.Label lblWorkingstatus;
        private C1.Win.C1Input.C1DateEdit dateStartworkingdate;
        private C1.Win.C1Input.C1DateEdit dateResignationdate;
        private PELNEVIK.Libs.Core.UI.PanelEx pnNotes;
        private C1.Win.C1Input.C1TextBox txtEmployeeNote;
        private System.Windows.Forms.Label lblHometel;
        private System.Windows.Forms.Label lblOfficetel;
        private System.Windows.Forms.Label lblMobile;
        private PELNEVIK.Libs.Core.UI.PanelEx pnPersonal;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.Label lblBrithday;
        private System.Windows.Forms.Label lbIDcardDate;
        private System.Windows.Forms.Label lblNationality;
        private C1.Win.C1Input.C1TextBox txtIDcardDate;
        private System.Windows.Forms.Label lblGender;
        private C1.Win.C1Input.C1TextBox txtAddress;
        private System.Windows.Forms.LinkLabel lnkAddress;
        private C1.Win.C1Input.C1TextBox txtDepartment;
        private C1.Win.C1Input.C1DateEdit dateBirthday;
        private C1.Win.C1List.C1Combo cbBizUnit;
        private C1.Win.C1List.C1Combo cbGender;
        private C1.Win.C1List.C1Combo cbMarialstatus;
        private System.Windows.Forms.Label lblResignationdate;
        private C1.Win.C1List.C1Combo cbNationality;
        private C1.Win.C1List.C1Combo cbWorkingstatus;
        private System.Windows.Forms.ErrorProvider errProvider;
        private PELNEVIK.Libs.Core.UI.PanelEx pnAccount;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label lblUsercode;
        private C1.Win.C1Input.C1TextBox txtUserCode;
        private System.Windows.Forms.Label lblUsertype;
        private System.Windows.Forms.Label lblMarialstatus;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkUserAccount;
        private C1.Win.C1List.C1Combo cboUsertype;
        private C1.Win.C1List.C1Combo cboStatus;
        private C1.Win.C1List.C1Combo cboLocked;
        private System.Windows.Forms.Label lblLastaccessInfo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblLocked;
        private System.Windows.Forms.Label lblLastaccess;
        private System.Windows.Forms.LinkLabel lnkChangePhoto;
    }
}
