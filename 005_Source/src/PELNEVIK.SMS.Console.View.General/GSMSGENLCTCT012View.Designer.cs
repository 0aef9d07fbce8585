namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT012View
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLCTCT012View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.pnActions = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.txtNote = new C1.Win.C1Input.C1TextBox();
            this.txtConfirm = new C1.Win.C1Input.C1TextBox();
            this.pnComfirm = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.lblMessage2 = new System.Windows.Forms.Label();
            this.pnHistory = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.grdContactHistory = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.pnExistingData = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.lblAction = new System.Windows.Forms.Label();
            this.lblNotes = new System.Windows.Forms.Label();
            this.pnReviewData = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.lblMessage1 = new System.Windows.Forms.Label();
            this.pnSubmittedData = new PELNEVIK.Libs.Core.UI.PanelEx(this.components);
            this.txtSubName = new C1.Win.C1Input.C1TextBox();
            this.txtSubAddr = new C1.Win.C1Input.C1TextBox();
            this.txtSubVAT = new C1.Win.C1Input.C1TextBox();
            this.txtExistCode = new C1.Win.C1Input.C1TextBox();
            this.txtExistName = new C1.Win.C1Input.C1TextBox();
            this.txtExistAddr = new C1.Win.C1Input.C1TextBox();
            this.txtExistVAT = new C1.Win.C1Input.C1TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.btnConfirm = new C1.Win.C1Input.C1Button();
            this.cboAction = new C1.Win.C1List.C1Combo();
            this.lblSubName = new System.Windows.Forms.Label();
            this.lblSubAddr = new System.Windows.Forms.Label();
            this.lblSubVAT = new System.Windows.Forms.Label();
            this.lblExistCode = new System.Windows.Forms.Label();
            this.lblExistName = new System.Windows.Forms.Label();
            this.lblExistAddr = new System.Windows.Forms.Label();
            this.lblExistVAT1 = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactHistory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubVAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistAddr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistVAT)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(234, 241, 250);
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.pnActions, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtNote, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtConfirm, 1, 20);
            this.tableLayoutPanel1.Controls.Add(this.pnComfirm, 0, 18);
            this.tableLayoutPanel1.Controls.Add(this.lblMessage2, 1, 19);
            this.tableLayoutPanel1.Controls.Add(this.pnHistory, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.grdContactHistory, 1, 17);
            this.tableLayoutPanel1.Controls.Add(this.pnExistingData, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblAction, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNotes, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pnReviewData, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblMessage1, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.pnSubmittedData, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtSubName, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtSubAddr, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtSubVAT, 2, 14);
            this.tableLayoutPanel1.Controls.Add(this.txtExistCode, 4, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtExistName, 4, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtExistAddr, 4, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtExistVAT, 4, 14);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 21);
            this.tableLayoutPanel1.Controls.Add(this.cboAction, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSubName, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblSubAddr, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblSubVAT, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.lblExistCode, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblExistName, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblExistAddr, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblExistVAT1, 3, 14);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.ForeColor = System.Drawing.Color.FromArgb(234, 241, 250);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.tableLayoutPanel1.RowCount = 22;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(652, 591);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // pnActions
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnActions, 5);
            this.pnActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnActions.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnActions.Location = new System.Drawing.Point(5, 0);
            this.pnActions.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnActions.Name = "pnActions";
            this.pnActions.Size = new System.Drawing.Size(632, 16);
            this.pnActions.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Header;
            this.pnActions.TabIndex = 0;
            this.pnActions.Text = "pnActions";
            // 
            // txtNote
            // 
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtNote, 2);
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtNote.Location = new System.Drawing.Point(122, 43);
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtNote, 2);
            this.txtNote.Size = new System.Drawing.Size(292, 42);
            this.txtNote.TabIndex = 4;
            this.txtNote.Tag = null;
            // 
            // txtConfirm
            // 
            this.txtConfirm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtConfirm, 3);
            this.txtConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConfirm.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtConfirm.Location = new System.Drawing.Point(53, 530);
            this.txtConfirm.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtConfirm.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.Size = new System.Drawing.Size(361, 20);
            this.txtConfirm.TabIndex = 35;
            this.txtConfirm.Tag = null;
            this.txtConfirm.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // pnComfirm
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnComfirm, 5);
            this.pnComfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnComfirm.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnComfirm.Location = new System.Drawing.Point(5, 460);
            this.pnComfirm.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnComfirm.Name = "pnComfirm";
            this.pnComfirm.Size = new System.Drawing.Size(632, 22);
            this.pnComfirm.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Header;
            this.pnComfirm.TabIndex = 33;
            this.pnComfirm.Text = "pnComfirm";
            // 
            // lblMessage2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblMessage2, 4);
            this.lblMessage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage2.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMessage2.Location = new System.Drawing.Point(53, 482);
            this.lblMessage2.Margin = new System.Windows.Forms.Padding(3, 0, 5, 0);
            this.lblMessage2.Name = "lblMessage2";
            this.lblMessage2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblMessage2.Size = new System.Drawing.Size(584, 45);
            this.lblMessage2.TabIndex = 34;
            this.lblMessage2.Text = "lblMessage2";
            // 
            // pnHistory
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnHistory, 5);
            this.pnHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnHistory.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnHistory.Location = new System.Drawing.Point(5, 340);
            this.pnHistory.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnHistory.Name = "pnHistory";
            this.pnHistory.Size = new System.Drawing.Size(632, 22);
            this.pnHistory.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Header;
            this.pnHistory.TabIndex = 31;
            this.pnHistory.Text = "pnHistory";
            // 
            // grdContactHistory
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdContactHistory, 4);
            this.grdContactHistory.ConfigurationFile = "Configurations\\GSMSGENLCTCT009.xml";
            this.grdContactHistory.DataSource = null;
            this.grdContactHistory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactHistory.IsDeletedCheckboxColumn = false;
            this.grdContactHistory.Location = new System.Drawing.Point(53, 365);
            this.grdContactHistory.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.grdContactHistory.Name = "grdContactHistory";
            this.grdContactHistory.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.GSMS_Screen;
            this.grdContactHistory.Size = new System.Drawing.Size(584, 92);
            this.grdContactHistory.TabIndex = 32;
            // 
            // pnExistingData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnExistingData, 2);
            this.pnExistingData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnExistingData.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnExistingData.Location = new System.Drawing.Point(349, 158);
            this.pnExistingData.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnExistingData.Name = "pnExistingData";
            this.pnExistingData.Size = new System.Drawing.Size(288, 16);
            this.pnExistingData.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Header;
            this.pnExistingData.TabIndex = 8;
            this.pnExistingData.Text = "pnExistingData";
            // 
            // lblAction
            // 
            this.lblAction.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAction.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAction, 2);
            this.lblAction.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblAction.Location = new System.Drawing.Point(30, 24);
            this.lblAction.Margin = new System.Windows.Forms.Padding(30, 0, 3, 2);
            this.lblAction.Name = "lblAction";
            this.lblAction.Size = new System.Drawing.Size(48, 14);
            this.lblAction.TabIndex = 1;
            this.lblAction.Text = "lblAction";
            // 
            // lblNotes
            // 
            this.lblNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNotes.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblNotes, 2);
            this.lblNotes.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblNotes.Location = new System.Drawing.Point(30, 48);
            this.lblNotes.Margin = new System.Windows.Forms.Padding(30, 0, 3, 2);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(45, 14);
            this.lblNotes.TabIndex = 3;
            this.lblNotes.Text = "lblNotes";
            // 
            // pnReviewData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnReviewData, 5);
            this.pnReviewData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnReviewData.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnReviewData.Location = new System.Drawing.Point(5, 88);
            this.pnReviewData.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnReviewData.Name = "pnReviewData";
            this.pnReviewData.Size = new System.Drawing.Size(632, 22);
            this.pnReviewData.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Header;
            this.pnReviewData.TabIndex = 5;
            this.pnReviewData.Text = "pnReviewData";
            // 
            // lblMessage1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.lblMessage1, 4);
            this.lblMessage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMessage1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblMessage1.Location = new System.Drawing.Point(53, 110);
            this.lblMessage1.Margin = new System.Windows.Forms.Padding(3, 0, 25, 0);
            this.lblMessage1.Name = "lblMessage1";
            this.lblMessage1.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.tableLayoutPanel1.SetRowSpan(this.lblMessage1, 2);
            this.lblMessage1.Size = new System.Drawing.Size(564, 48);
            this.lblMessage1.TabIndex = 6;
            this.lblMessage1.Text = "lblMessage1";
            // 
            // pnSubmittedData
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.pnSubmittedData, 2);
            this.pnSubmittedData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSubmittedData.ForeColor = System.Drawing.Color.FromArgb(21, 74, 147);
            this.pnSubmittedData.Location = new System.Drawing.Point(55, 158);
            this.pnSubmittedData.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.pnSubmittedData.Name = "pnSubmittedData";
            this.pnSubmittedData.Size = new System.Drawing.Size(284, 16);
            this.pnSubmittedData.Style = PELNEVIK.Libs.Core.UI.PanelEx.ExStyle.Header;
            this.pnSubmittedData.TabIndex = 7;
            this.pnSubmittedData.Text = "pnSubmittedData";
            // 
            // txtSubName
            // 
            this.txtSubName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtSubName.Location = new System.Drawing.Point(122, 201);
            this.txtSubName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtSubName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtSubName.Name = "txtSubName";
            this.txtSubName.ReadOnly = true;
            this.txtSubName.Size = new System.Drawing.Size(219, 23);
            this.txtSubName.TabIndex = 10;
            this.txtSubName.Tag = null;
            this.txtSubName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtSubAddr
            // 
            this.txtSubAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubAddr.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtSubAddr.Location = new System.Drawing.Point(122, 225);
            this.txtSubAddr.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtSubAddr.Multiline = true;
            this.txtSubAddr.Name = "txtSubAddr";
            this.txtSubAddr.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.txtSubAddr, 4);
            this.txtSubAddr.Size = new System.Drawing.Size(219, 91);
            this.txtSubAddr.TabIndex = 12;
            this.txtSubAddr.Tag = null;
            // 
            // txtSubVAT
            // 
            this.txtSubVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSubVAT.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtSubVAT.Location = new System.Drawing.Point(122, 317);
            this.txtSubVAT.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.txtSubVAT.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtSubVAT.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtSubVAT.Name = "txtSubVAT";
            this.txtSubVAT.ReadOnly = true;
            this.txtSubVAT.Size = new System.Drawing.Size(219, 23);
            this.txtSubVAT.TabIndex = 18;
            this.txtSubVAT.Tag = null;
            this.txtSubVAT.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtExistCode
            // 
            this.txtExistCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExistCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExistCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtExistCode.Location = new System.Drawing.Point(420, 177);
            this.txtExistCode.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.txtExistCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtExistCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtExistCode.Name = "txtExistCode";
            this.txtExistCode.ReadOnly = true;
            this.txtExistCode.Size = new System.Drawing.Size(217, 20);
            this.txtExistCode.TabIndex = 20;
            this.txtExistCode.Tag = null;
            this.txtExistCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtExistName
            // 
            this.txtExistName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExistName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExistName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtExistName.Location = new System.Drawing.Point(420, 201);
            this.txtExistName.Margin = new System.Windows.Forms.Padding(3, 3, 5, 3);
            this.txtExistName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtExistName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtExistName.Name = "txtExistName";
            this.txtExistName.ReadOnly = true;
            this.txtExistName.Size = new System.Drawing.Size(217, 20);
            this.txtExistName.TabIndex = 22;
            this.txtExistName.Tag = null;
            this.txtExistName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // txtExistAddr
            // 
            this.txtExistAddr.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExistAddr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExistAddr.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtExistAddr.Location = new System.Drawing.Point(420, 225);
            this.txtExistAddr.Margin = new System.Windows.Forms.Padding(3, 3, 5, 0);
            this.txtExistAddr.Multiline = true;
            this.txtExistAddr.Name = "txtExistAddr";
            this.txtExistAddr.ReadOnly = true;
            this.tableLayoutPanel1.SetRowSpan(this.txtExistAddr, 4);
            this.txtExistAddr.Size = new System.Drawing.Size(217, 91);
            this.txtExistAddr.TabIndex = 24;
            this.txtExistAddr.Tag = null;
            // 
            // txtExistVAT
            // 
            this.txtExistVAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExistVAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtExistVAT.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtExistVAT.Location = new System.Drawing.Point(420, 317);
            this.txtExistVAT.Margin = new System.Windows.Forms.Padding(3, 1, 5, 3);
            this.txtExistVAT.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtExistVAT.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtExistVAT.Name = "txtExistVAT";
            this.txtExistVAT.ReadOnly = true;
            this.txtExistVAT.Size = new System.Drawing.Size(217, 20);
            this.txtExistVAT.TabIndex = 30;
            this.txtExistVAT.Tag = null;
            this.txtExistVAT.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 5);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 81F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnConfirm, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 554);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(636, 34);
            this.tableLayoutPanel2.TabIndex = 36;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(321, 5);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 24);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfirm
            // 
            this.btnConfirm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnConfirm.Location = new System.Drawing.Point(240, 5);
            this.btnConfirm.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnConfirm.Name = "btnConfirm";
            this.btnConfirm.Size = new System.Drawing.Size(75, 24);
            this.btnConfirm.TabIndex = 0;
            this.btnConfirm.Text = "btnConfirm";
            this.btnConfirm.UseVisualStyleBackColor = true;
            this.btnConfirm.Click += new System.EventHandler(this.btnConfirm_Click);
            // 
            // cboAction
            // 
            this.cboAction.AddItemSeparator = ';';
            this.cboAction.Caption = "";
            this.cboAction.CaptionHeight = 17;
            this.cboAction.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboAction.ColumnCaptionHeight = 17;
            this.cboAction.ColumnFooterHeight = 17;
            this.cboAction.ColumnHeaders = false;
            this.tableLayoutPanel1.SetColumnSpan(this.cboAction, 2);
            this.cboAction.ContentHeight = 17;
            this.cboAction.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboAction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboAction.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboAction.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboAction.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboAction.EditorHeight = 17;
            this.cboAction.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboAction.Images.Add(((System.Drawing.Image)(resources.GetObject("cboAction.Images"))));
            this.cboAction.ItemHeight = 16;
            this.cboAction.Location = new System.Drawing.Point(122, 19);
            this.cboAction.MatchEntryTimeout = ((long)(2000));
            this.cboAction.MaxDropDownItems = ((short)(5));
            this.cboAction.MaximumSize = new System.Drawing.Size(0, 23);
            this.cboAction.MaxLength = 50;
            this.cboAction.MinimumSize = new System.Drawing.Size(0, 23);
            this.cboAction.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboAction.Name = "cboAction";
            this.cboAction.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboAction.Size = new System.Drawing.Size(292, 23);
            this.cboAction.TabIndex = 2;
            this.cboAction.PropBag = resources.GetString("cboAction.PropBag");
            // 
            // lblSubName
            // 
            this.lblSubName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSubName.AutoSize = true;
            this.lblSubName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSubName.Location = new System.Drawing.Point(53, 206);
            this.lblSubName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblSubName.Name = "lblSubName";
            this.lblSubName.Size = new System.Drawing.Size(63, 14);
            this.lblSubName.TabIndex = 9;
            this.lblSubName.Text = "lblSubName";
            // 
            // lblSubAddr
            // 
            this.lblSubAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSubAddr.AutoSize = true;
            this.lblSubAddr.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSubAddr.Location = new System.Drawing.Point(53, 230);
            this.lblSubAddr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblSubAddr.Name = "lblSubAddr";
            this.lblSubAddr.Size = new System.Drawing.Size(60, 14);
            this.lblSubAddr.TabIndex = 11;
            this.lblSubAddr.Text = "lblSubAddr";
            // 
            // lblSubVAT
            // 
            this.lblSubVAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblSubVAT.AutoSize = true;
            this.lblSubVAT.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblSubVAT.Location = new System.Drawing.Point(53, 324);
            this.lblSubVAT.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblSubVAT.Name = "lblSubVAT";
            this.lblSubVAT.Size = new System.Drawing.Size(56, 14);
            this.lblSubVAT.TabIndex = 17;
            this.lblSubVAT.Text = "lblSubVAT";
            // 
            // lblExistCode
            // 
            this.lblExistCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExistCode.AutoSize = true;
            this.lblExistCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblExistCode.Location = new System.Drawing.Point(347, 182);
            this.lblExistCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExistCode.Name = "lblExistCode";
            this.lblExistCode.Size = new System.Drawing.Size(65, 14);
            this.lblExistCode.TabIndex = 19;
            this.lblExistCode.Text = "lblExistCode";
            // 
            // lblExistName
            // 
            this.lblExistName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExistName.AutoSize = true;
            this.lblExistName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblExistName.Location = new System.Drawing.Point(347, 206);
            this.lblExistName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExistName.Name = "lblExistName";
            this.lblExistName.Size = new System.Drawing.Size(67, 14);
            this.lblExistName.TabIndex = 21;
            this.lblExistName.Text = "lblExistName";
            // 
            // lblExistAddr
            // 
            this.lblExistAddr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExistAddr.AutoSize = true;
            this.lblExistAddr.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblExistAddr.Location = new System.Drawing.Point(347, 230);
            this.lblExistAddr.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExistAddr.Name = "lblExistAddr";
            this.lblExistAddr.Size = new System.Drawing.Size(64, 14);
            this.lblExistAddr.TabIndex = 23;
            this.lblExistAddr.Text = "lblExistAddr";
            // 
            // lblExistVAT1
            // 
            this.lblExistVAT1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblExistVAT1.AutoSize = true;
            this.lblExistVAT1.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblExistVAT1.Location = new System.Drawing.Point(347, 324);
            this.lblExistVAT1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblExistVAT1.Name = "lblExistVAT1";
            this.lblExistVAT1.Size = new System.Drawing.Size(60, 14);
            this.lblExistVAT1.TabIndex = 29;
            this.lblExistVAT1.Text = "lblExistVAT";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTCT012View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 591);
            this.Controls.Add(this.tableLayoutPanel1);
            this.MinimizeBox = false;
            this.Name = "GSMSGENLCTCT012View";
            this.Text = "GSMSGENLCTCT012View";
            this.Load += new System.EventHandler(this.GSMSGENLCTCT012View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfirm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactHistory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSubVAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistAddr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExistVAT)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PELNEVIK.Libs.Core.UI.PanelEx pnActions;
        private C1.Win.C1Input.C1TextBox txtNote;
        private System.Windows.Forms.Label lblExistAddr;
        private C1.Win.C1Input.C1TextBox txtConfirm;
        private PELNEVIK.Libs.Core.UI.PanelEx pnComfirm;
        private System.Windows.Forms.Label lblMessage2;
        private PELNEVIK.Libs.Core.UI.PanelEx pnHistory;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContactHistory;
        private PELNEVIK.Libs.Core.UI.PanelEx pnExistingData;
        private System.Windows.Forms.Label lblAction;
        private System.Windows.Forms.Label lblNotes;
        private PELNEVIK.Libs.Core.UI.PanelEx pnReviewData;
        private System.Windows.Forms.Label lblMessage1;
        private PELNEVIK.Libs.Core.UI.PanelEx pnSubmittedData;
        private System.Windows.Forms.Label lblExistCode;
        private System.Windows.Forms.Label lblExistName;
        private System.Windows.Forms.Label lblExistVAT1;
        private System.Windows.Forms.Label lblSubVAT;
        private System.Windows.Forms.Label lblSubAddr;
        private System.Windows.Forms.Label lblSubName;
        private C1.Win.C1Input.C1TextBox txtSubName;
        private C1.Win.C1Input.C1TextBox txtSubAddr;
        private C1.Win.C1Input.C1TextBox txtSubVAT;
        private C1.Win.C1Input.C1TextBox txtExistCode;
        private C1.Win.C1Input.C1TextBox txtExistName;
        private C1.Win.C1Input.C1TextBox txtExistAddr;
        private C1.Win.C1Input.C1TextBox txtExistVAT;
        private C1.Win.C1Input.C1Button btnConfirm;
        private C1.Win.C1Input.C1Button btnCancel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1List.C1Combo cboAction;
    }
}
