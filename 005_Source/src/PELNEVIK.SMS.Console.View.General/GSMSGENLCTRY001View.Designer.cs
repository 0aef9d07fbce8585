namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTRY001View
    {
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
        
        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLCTRY001View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdCountryList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.lblCountryName = new System.Windows.Forms.Label();
            this.lblRegionName = new System.Windows.Forms.Label();
            this.lblCountryTelCode = new System.Windows.Forms.Label();
            this.lblShippingRule = new System.Windows.Forms.Label();
            this.txtCountryCode = new C1.Win.C1Input.C1TextBox();
            this.txtCountryName = new C1.Win.C1Input.C1TextBox();
            this.txtCountryTelCode = new C1.Win.C1Input.C1TextBox();
            this.txtShippingRule = new C1.Win.C1Input.C1TextBox();
            this.txtCountryDesc = new C1.Win.C1Input.C1TextBox();
            this.lblCountryDesc = new System.Windows.Forms.Label();
            this.cbRegionName = new C1.Win.C1List.C1Combo();
            this.lbl3DigitCode = new System.Windows.Forms.Label();
            this.txt3DigitCode = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountryList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryTelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DigitCode)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grdCountryList, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryTelCode, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblShippingRule, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryTelCode, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtShippingRule, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryDesc, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryDesc, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbRegionName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl3DigitCode, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt3DigitCode, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 640);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // grdCountryList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdCountryList, 4);
            this.grdCountryList.ConfigurationFile = "Configurations\\GSMSGENLCTRY001.xml";
            this.grdCountryList.DataSource = null;
            this.grdCountryList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCountryList.Location = new System.Drawing.Point(3, 199);
            this.grdCountryList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 3);
            this.grdCountryList.Name = "grdCountryList";
            this.grdCountryList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.CommonModuleName;
            this.grdCountryList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ScrollByRowColumn;
            this.grdCountryList.Size = new System.Drawing.Size(794, 438);
            this.grdCountryList.TabIndex = 15;
            this.grdCountryList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryCode.Location = new System.Drawing.Point(3, 6);
            this.lblCountryCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(80, 14);
            this.lblCountryCode.TabIndex = 0;
            this.lblCountryCode.Text = "lblCountryCode";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountryName
            // 
            this.lblCountryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryName.AutoSize = true;
            this.lblCountryName.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryName.Location = new System.Drawing.Point(3, 28);
            this.lblCountryName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCountryName.Name = "lblCountryName";
            this.lblCountryName.Size = new System.Drawing.Size(82, 14);
            this.lblCountryName.TabIndex = 2;
            this.lblCountryName.Text = "lblCountryName";
            this.lblCountryName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRegionName
            // 
            this.lblRegionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRegionName.AutoSize = true;
            this.lblRegionName.BackColor = System.Drawing.Color.Transparent;
            this.lblRegionName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblRegionName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblRegionName.Location = new System.Drawing.Point(3, 50);
            this.lblRegionName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblRegionName.Name = "lblRegionName";
            this.lblRegionName.Size = new System.Drawing.Size(77, 14);
            this.lblRegionName.TabIndex = 6;
            this.lblRegionName.Text = "lblRegionName";
            this.lblRegionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountryTelCode
            // 
            this.lblCountryTelCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryTelCode.AutoSize = true;
            this.lblCountryTelCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryTelCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryTelCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryTelCode.Location = new System.Drawing.Point(397, 50);
            this.lblCountryTelCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCountryTelCode.Name = "lblCountryTelCode";
            this.lblCountryTelCode.Size = new System.Drawing.Size(93, 14);
            this.lblCountryTelCode.TabIndex = 8;
            this.lblCountryTelCode.Text = "lblCountryTelCode";
            this.lblCountryTelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShippingRule
            // 
            this.lblShippingRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShippingRule.AutoSize = true;
            this.lblShippingRule.BackColor = System.Drawing.Color.Transparent;
            this.lblShippingRule.Font = new System.Drawing.Font("Arial", 8F);
            this.lblShippingRule.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblShippingRule.Location = new System.Drawing.Point(3, 72);
            this.lblShippingRule.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblShippingRule.Name = "lblShippingRule";
            this.lblShippingRule.Size = new System.Drawing.Size(79, 14);
            this.lblShippingRule.TabIndex = 10;
            this.lblShippingRule.Text = "lblShippingRule";
            this.lblShippingRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryCode.Location = new System.Drawing.Point(91, 3);
            this.txtCountryCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCountryCode.MaxLength = 20;
            this.txtCountryCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(300, 21);
            this.txtCountryCode.Tag = null;
            this.txtCountryCode.TabIndex = 1;
            // 
            // txtCountryName
            // 
            this.txtCountryName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryName.Location = new System.Drawing.Point(91, 25);
            this.txtCountryName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCountryName.MaxLength = 200;
            this.txtCountryName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCountryName.Name = "txtCountryName";
            this.txtCountryName.Size = new System.Drawing.Size(300, 21);
            this.txtCountryName.Tag = null;
            this.txtCountryName.TabIndex = 3;
            // 
            // txtCountryTelCode
            // 
            this.txtCountryTelCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryTelCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryTelCode.Location = new System.Drawing.Point(496, 47);
            this.txtCountryTelCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCountryTelCode.MaxLength = 20;
            this.txtCountryTelCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCountryTelCode.Name = "txtCountryTelCode";
            this.txtCountryTelCode.Size = new System.Drawing.Size(301, 21);
            this.txtCountryTelCode.Tag = null;
            this.txtCountryTelCode.TabIndex = 9;
            // 
            // txtShippingRule
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtShippingRule, 3);
            this.txtShippingRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShippingRule.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtShippingRule.Location = new System.Drawing.Point(91, 69);
            this.txtShippingRule.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtShippingRule.MaxLength = 1000;
            this.txtShippingRule.Multiline = true;
            this.txtShippingRule.Name = "txtShippingRule";
            this.tableLayoutPanel1.SetRowSpan(this.txtShippingRule, 3);
            this.txtShippingRule.Size = new System.Drawing.Size(706, 61);
            this.txtShippingRule.Tag = null;
            this.txtShippingRule.TabIndex = 11;
            // 
            // txtCountryDesc
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtCountryDesc, 3);
            this.txtCountryDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryDesc.Location = new System.Drawing.Point(91, 131);
            this.txtCountryDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCountryDesc.MaxLength = 1000;
            this.txtCountryDesc.Multiline = true;
            this.txtCountryDesc.Name = "txtCountryDesc";
            this.tableLayoutPanel1.SetRowSpan(this.txtCountryDesc, 2);
            this.txtCountryDesc.Size = new System.Drawing.Size(706, 41);
            this.txtCountryDesc.Tag = null;
            this.txtCountryDesc.TabIndex = 13;
            // 
            // lblCountryDesc
            // 
            this.lblCountryDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryDesc.AutoSize = true;
            this.lblCountryDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryDesc.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryDesc.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryDesc.Location = new System.Drawing.Point(3, 136);
            this.lblCountryDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCountryDesc.Name = "lblCountryDesc";
            this.lblCountryDesc.Size = new System.Drawing.Size(80, 14);
            this.lblCountryDesc.TabIndex = 12;
            this.lblCountryDesc.Text = "lblCountryDesc";
            this.lblCountryDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbRegionName
            // 
            this.cbRegionName.AddItemSeparator = ';';
            this.cbRegionName.Caption = "";
            this.cbRegionName.CaptionHeight = 17;
            this.cbRegionName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbRegionName.ColumnCaptionHeight = 17;
            this.cbRegionName.ColumnFooterHeight = 17;
            this.cbRegionName.ContentHeight = 17;
            this.cbRegionName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRegionName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbRegionName.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbRegionName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbRegionName.EditorHeight = 17;
            this.cbRegionName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbRegionName.Images.Add(((System.Drawing.Image)(resources.GetObject("cbRegionName.Images"))));
            this.cbRegionName.ItemHeight = 16;
            this.cbRegionName.Location = new System.Drawing.Point(91, 47);
            this.cbRegionName.MatchEntryTimeout = ((long)(2000));
            this.cbRegionName.MaxDropDownItems = ((short)(5));
            this.cbRegionName.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbRegionName.MaxLength = 32767;
            this.cbRegionName.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbRegionName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbRegionName.Name = "cbRegionName";
            this.cbRegionName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbRegionName.Size = new System.Drawing.Size(300, 21);
            this.cbRegionName.PropBag = resources.GetString("cbRegionName.PropBag");
            this.cbRegionName.TabIndex = 7;
            // 
            // lbl3DigitCode
            // 
            this.lbl3DigitCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl3DigitCode.AutoSize = true;
            this.lbl3DigitCode.BackColor = System.Drawing.Color.Transparent;
            this.lbl3DigitCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lbl3DigitCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl3DigitCode.Location = new System.Drawing.Point(397, 28);
            this.lbl3DigitCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lbl3DigitCode.Name = "lbl3DigitCode";
            this.lbl3DigitCode.Size = new System.Drawing.Size(68, 14);
            this.lbl3DigitCode.TabIndex = 4;
            this.lbl3DigitCode.Text = "lbl3DigitCode";
            this.lbl3DigitCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt3DigitCode
            // 
            this.txt3DigitCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DigitCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txt3DigitCode.Location = new System.Drawing.Point(496, 25);
            this.txt3DigitCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txt3DigitCode.MaxLength = 3;
            this.txt3DigitCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txt3DigitCode.Name = "txt3DigitCode";
            this.txt3DigitCode.Size = new System.Drawing.Size(301, 21);
            this.txt3DigitCode.Tag = null;
            this.txt3DigitCode.TabIndex = 5;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkDeletedData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(91, 178);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 14;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLCTRY001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTRY001View";
            this.Size = new System.Drawing.Size(800, 640);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCountryList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryTelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DigitCode)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Declare variables

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.Label lblCountryName;
        private System.Windows.Forms.Label lblRegionName;
        private System.Windows.Forms.Label lblCountryTelCode;
        private System.Windows.Forms.Label lblShippingRule;
        private System.Windows.Forms.Label lblCountryDesc;
        private C1.Win.C1Input.C1TextBox txtCountryCode;
        private C1.Win.C1Input.C1TextBox txtCountryName;
        private C1.Win.C1Input.C1TextBox txtCountryTelCode;
        private C1.Win.C1Input.C1TextBox txtShippingRule;
        private C1.Win.C1Input.C1TextBox txtCountryDesc;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private C1.Win.C1List.C1Combo cbRegionName;
        private System.Windows.Forms.Label lbl3DigitCode;
        private C1.Win.C1Input.C1TextBox txt3DigitCode;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdCountryList;

        #endregion Declare variables

        #region Declare members interface

        private PELNEVIK.SMS.Console.Presenter.General.GSMSGENLCTRY001Presenter _Presenter;
        private bool _UndeleteStatus = false;

        #endregion Declare members interface
    }
}
