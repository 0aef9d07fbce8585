namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLEMPL006View
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLEMPL006View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtEmail = new C1.Win.C1Input.C1TextBox();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblEmployeeCode = new System.Windows.Forms.Label();
            this.lblFullName = new System.Windows.Forms.Label();
            this.txtEmployeeCode = new C1.Win.C1Input.C1TextBox();
            this.txtEmployeeName = new C1.Win.C1Input.C1TextBox();
            this.lblBizUnit = new System.Windows.Forms.Label();
            this.cbBizUnit = new C1.Win.C1List.C1Combo();
            this.lblWorkingstatus = new System.Windows.Forms.Label();
            this.cbWorkingstatus = new C1.Win.C1List.C1Combo();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBizUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingstatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEmployeeCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFullName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtEmployeeCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtEmployeeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBizUnit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cbBizUnit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblWorkingstatus, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.cbWorkingstatus, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(552, 164);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtEmail
            // 
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmail.Location = new System.Drawing.Point(103, 99);
            this.txtEmail.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmail.MaxLength = 200;
            this.txtEmail.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(446, 22);
            this.txtEmail.TabIndex = 9;
            this.txtEmail.Tag = null;
            this.txtEmail.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmail.Location = new System.Drawing.Point(3, 101);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 14);
            this.lblEmail.TabIndex = 8;
            this.lblEmail.Text = "lblEmail";
            this.lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEmployeeCode
            // 
            this.lblEmployeeCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEmployeeCode.AutoSize = true;
            this.lblEmployeeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblEmployeeCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblEmployeeCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblEmployeeCode.Location = new System.Drawing.Point(3, 8);
            this.lblEmployeeCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblEmployeeCode.Name = "lblEmployeeCode";
            this.lblEmployeeCode.Size = new System.Drawing.Size(88, 14);
            this.lblEmployeeCode.TabIndex = 0;
            this.lblEmployeeCode.Text = "lblEmployeeCode";
            // 
            // lblFullName
            // 
            this.lblFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFullName.AutoSize = true;
            this.lblFullName.BackColor = System.Drawing.Color.Transparent;
            this.lblFullName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblFullName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblFullName.Location = new System.Drawing.Point(3, 32);
            this.lblFullName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(60, 14);
            this.lblFullName.TabIndex = 2;
            this.lblFullName.Text = "lblFullName";
            // 
            // txtEmployeeCode
            // 
            this.txtEmployeeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmployeeCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeCode.Location = new System.Drawing.Point(103, 3);
            this.txtEmployeeCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeCode.MaxLength = 20;
            this.txtEmployeeCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeCode.Name = "txtEmployeeCode";
            this.txtEmployeeCode.Size = new System.Drawing.Size(446, 22);
            this.txtEmployeeCode.TabIndex = 1;
            this.txtEmployeeCode.Tag = null;
            this.txtEmployeeCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtEmployeeName
            // 
            this.txtEmployeeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmployeeName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmployeeName.Location = new System.Drawing.Point(103, 27);
            this.txtEmployeeName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeName.MaxLength = 100;
            this.txtEmployeeName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtEmployeeName.Name = "txtEmployeeName";
            this.txtEmployeeName.Size = new System.Drawing.Size(446, 22);
            this.txtEmployeeName.TabIndex = 3;
            this.txtEmployeeName.Tag = null;
            this.txtEmployeeName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblBizUnit
            // 
            this.lblBizUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBizUnit.AutoSize = true;
            this.lblBizUnit.BackColor = System.Drawing.Color.Transparent;
            this.lblBizUnit.Font = new System.Drawing.Font("Arial", 8F);
            this.lblBizUnit.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblBizUnit.Location = new System.Drawing.Point(3, 56);
            this.lblBizUnit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblBizUnit.Name = "lblBizUnit";
            this.lblBizUnit.Size = new System.Drawing.Size(50, 14);
            this.lblBizUnit.TabIndex = 4;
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
            this.cbBizUnit.Location = new System.Drawing.Point(103, 51);
            this.cbBizUnit.MatchEntryTimeout = ((long)(2000));
            this.cbBizUnit.MaxDropDownItems = ((short)(5));
            this.cbBizUnit.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbBizUnit.MaxLength = 200;
            this.cbBizUnit.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbBizUnit.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbBizUnit.Name = "cbBizUnit";
            this.cbBizUnit.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbBizUnit.Size = new System.Drawing.Size(446, 23);
            this.cbBizUnit.TabIndex = 5;
            this.cbBizUnit.PropBag = resources.GetString("cbBizUnit.PropBag");
            // 
            // lblWorkingstatus
            // 
            this.lblWorkingstatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblWorkingstatus.AutoSize = true;
            this.lblWorkingstatus.BackColor = System.Drawing.Color.Transparent;
            this.lblWorkingstatus.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblWorkingstatus.Location = new System.Drawing.Point(3, 80);
            this.lblWorkingstatus.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblWorkingstatus.Name = "lblWorkingstatus";
            this.lblWorkingstatus.Size = new System.Drawing.Size(56, 14);
            this.lblWorkingstatus.TabIndex = 6;
            this.lblWorkingstatus.Text = "lblWorking";
            this.lblWorkingstatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.cbWorkingstatus.Location = new System.Drawing.Point(103, 75);
            this.cbWorkingstatus.MatchEntryTimeout = ((long)(2000));
            this.cbWorkingstatus.MaxDropDownItems = ((short)(5));
            this.cbWorkingstatus.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbWorkingstatus.MaxLength = 200;
            this.cbWorkingstatus.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbWorkingstatus.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbWorkingstatus.Name = "cbWorkingstatus";
            this.cbWorkingstatus.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbWorkingstatus.Size = new System.Drawing.Size(446, 23);
            this.cbWorkingstatus.TabIndex = 7;
            this.cbWorkingstatus.PropBag = resources.GetString("cbWorkingstatus.PropBag");
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLEMPL006View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLEMPL006View";
            this.Size = new System.Drawing.Size(552, 164);
            this.Load += new System.EventHandler(this.GSMSGENLEMPL006View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBizUnit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbWorkingstatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblEmployeeCode;
        private System.Windows.Forms.Label lblFullName;
        private C1.Win.C1Input.C1TextBox txtEmployeeCode;
        private C1.Win.C1Input.C1TextBox txtEmployeeName;
        private System.Windows.Forms.Label lblBizUnit;
        private C1.Win.C1List.C1Combo cbBizUnit;
        private System.Windows.Forms.Label lblWorkingstatus;
        private C1.Win.C1List.C1Combo cbWorkingstatus;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1Input.C1TextBox txtEmail;
        private System.Windows.Forms.Label lblEmail;
    }
}
