namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLPORT001View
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLPORT001View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtPortCityRule = new C1.Win.C1Input.C1TextBox();
            this.txtPortCityName = new C1.Win.C1Input.C1TextBox();
            this.chkIsSea = new System.Windows.Forms.CheckBox();
            this.chkIsAir = new System.Windows.Forms.CheckBox();
            this.lblPortCityCode = new System.Windows.Forms.Label();
            this.lblPortCityName = new System.Windows.Forms.Label();
            this.lblPortCityCountry = new System.Windows.Forms.Label();
            this.lblPortCityInfo = new System.Windows.Forms.Label();
            this.lblPortCityRule = new System.Windows.Forms.Label();
            this.cbPortCityCountry = new C1.Win.C1List.C1Combo();
            this.txtPortCityCode = new C1.Win.C1Input.C1TextBox();
            this.txtPortCityInfo = new C1.Win.C1Input.C1TextBox();
            this.grdPortCityList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortCityCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPortCityList)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityRule, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkIsSea, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkIsAir, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityCountry, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityInfo, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityRule, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.cbPortCityCountry, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityInfo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.grdPortCityList, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 8);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 150, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 686);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtPortCityRule
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityRule, 3);
            this.txtPortCityRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityRule.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityRule.Location = new System.Drawing.Point(101, 111);
            this.txtPortCityRule.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityRule.MaxLength = 1000;
            this.txtPortCityRule.Multiline = true;
            this.txtPortCityRule.Name = "txtPortCityRule";
            this.tableLayoutPanel1.SetRowSpan(this.txtPortCityRule, 3);
            this.txtPortCityRule.Size = new System.Drawing.Size(696, 65);
            this.txtPortCityRule.TabIndex = 11;
            this.txtPortCityRule.Tag = null;
            // 
            // txtPortCityName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityName, 3);
            this.txtPortCityName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityName.Location = new System.Drawing.Point(101, 23);
            this.txtPortCityName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityName.MaxLength = 200;
            this.txtPortCityName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityName.Name = "txtPortCityName";
            this.txtPortCityName.Size = new System.Drawing.Size(696, 21);
            this.txtPortCityName.TabIndex = 3;
            this.txtPortCityName.Tag = null;
            // 
            // chkIsSea
            // 
            this.chkIsSea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsSea.AutoSize = true;
            this.chkIsSea.Location = new System.Drawing.Point(551, 45);
            this.chkIsSea.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.chkIsSea.Name = "chkIsSea";
            this.chkIsSea.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.chkIsSea.Size = new System.Drawing.Size(70, 21);
            this.chkIsSea.TabIndex = 6;
            this.chkIsSea.Text = "chkIsSea";
            this.chkIsSea.UseVisualStyleBackColor = true;
            // 
            // chkIsAir
            // 
            this.chkIsAir.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkIsAir.AutoSize = true;
            this.chkIsAir.Location = new System.Drawing.Point(627, 45);
            this.chkIsAir.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.chkIsAir.Name = "chkIsAir";
            this.chkIsAir.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.chkIsAir.Size = new System.Drawing.Size(170, 21);
            this.chkIsAir.TabIndex = 7;
            this.chkIsAir.Text = "chkIsAir";
            this.chkIsAir.UseVisualStyleBackColor = true;
            // 
            // lblPortCityCode
            // 
            this.lblPortCityCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityCode.AutoSize = true;
            this.lblPortCityCode.Location = new System.Drawing.Point(3, 4);
            this.lblPortCityCode.Name = "lblPortCityCode";
            this.lblPortCityCode.Size = new System.Drawing.Size(79, 14);
            this.lblPortCityCode.TabIndex = 0;
            this.lblPortCityCode.Text = "lblPortCityCode";
            // 
            // lblPortCityName
            // 
            this.lblPortCityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityName.AutoSize = true;
            this.lblPortCityName.Location = new System.Drawing.Point(3, 26);
            this.lblPortCityName.Name = "lblPortCityName";
            this.lblPortCityName.Size = new System.Drawing.Size(81, 14);
            this.lblPortCityName.TabIndex = 2;
            this.lblPortCityName.Text = "lblPortCityName";
            // 
            // lblPortCityCountry
            // 
            this.lblPortCityCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityCountry.AutoSize = true;
            this.lblPortCityCountry.Location = new System.Drawing.Point(3, 48);
            this.lblPortCityCountry.Name = "lblPortCityCountry";
            this.lblPortCityCountry.Size = new System.Drawing.Size(92, 14);
            this.lblPortCityCountry.TabIndex = 4;
            this.lblPortCityCountry.Text = "lblPortCityCountry";
            // 
            // lblPortCityInfo
            // 
            this.lblPortCityInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityInfo.AutoSize = true;
            this.lblPortCityInfo.Location = new System.Drawing.Point(3, 70);
            this.lblPortCityInfo.Name = "lblPortCityInfo";
            this.lblPortCityInfo.Size = new System.Drawing.Size(72, 14);
            this.lblPortCityInfo.TabIndex = 8;
            this.lblPortCityInfo.Text = "lblPortCityInfo";
            // 
            // lblPortCityRule
            // 
            this.lblPortCityRule.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityRule.AutoSize = true;
            this.lblPortCityRule.Location = new System.Drawing.Point(3, 114);
            this.lblPortCityRule.Name = "lblPortCityRule";
            this.lblPortCityRule.Size = new System.Drawing.Size(75, 14);
            this.lblPortCityRule.TabIndex = 10;
            this.lblPortCityRule.Text = "lblPortCityRule";
            // 
            // cbPortCityCountry
            // 
            this.cbPortCityCountry.AddItemSeparator = ';';
            this.cbPortCityCountry.Caption = "";
            this.cbPortCityCountry.CaptionHeight = 17;
            this.cbPortCityCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbPortCityCountry.ColumnCaptionHeight = 17;
            this.cbPortCityCountry.ColumnFooterHeight = 17;
            this.cbPortCityCountry.ContentHeight = 17;
            this.cbPortCityCountry.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbPortCityCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPortCityCountry.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbPortCityCountry.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbPortCityCountry.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbPortCityCountry.EditorHeight = 17;
            this.cbPortCityCountry.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbPortCityCountry.Images.Add(((System.Drawing.Image)(resources.GetObject("cbPortCityCountry.Images"))));
            this.cbPortCityCountry.ItemHeight = 16;
            this.cbPortCityCountry.Location = new System.Drawing.Point(101, 45);
            this.cbPortCityCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbPortCityCountry.MatchEntryTimeout = ((long)(2000));
            this.cbPortCityCountry.MaxDropDownItems = ((short)(5));
            this.cbPortCityCountry.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbPortCityCountry.MaxLength = 32767;
            this.cbPortCityCountry.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbPortCityCountry.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbPortCityCountry.Name = "cbPortCityCountry";
            this.cbPortCityCountry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbPortCityCountry.Size = new System.Drawing.Size(345, 21);
            this.cbPortCityCountry.TabIndex = 5;
            this.cbPortCityCountry.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            this.cbPortCityCountry.PropBag = resources.GetString("cbPortCityCountry.PropBag");
            // 
            // txtPortCityCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityCode, 3);
            this.txtPortCityCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityCode.Location = new System.Drawing.Point(101, 1);
            this.txtPortCityCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityCode.MaxLength = 20;
            this.txtPortCityCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityCode.Name = "txtPortCityCode";
            this.txtPortCityCode.Size = new System.Drawing.Size(696, 21);
            this.txtPortCityCode.TabIndex = 1;
            this.txtPortCityCode.Tag = null;
            // 
            // txtPortCityInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityInfo, 3);
            this.txtPortCityInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityInfo.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityInfo.Location = new System.Drawing.Point(101, 67);
            this.txtPortCityInfo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityInfo.MaxLength = 1000;
            this.txtPortCityInfo.Multiline = true;
            this.txtPortCityInfo.Name = "txtPortCityInfo";
            this.tableLayoutPanel1.SetRowSpan(this.txtPortCityInfo, 2);
            this.txtPortCityInfo.Size = new System.Drawing.Size(696, 43);
            this.txtPortCityInfo.TabIndex = 9;
            this.txtPortCityInfo.Tag = null;
            // 
            // grdPortCityList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdPortCityList, 4);
            this.grdPortCityList.ConfigurationFile = "Configurations\\GSMSGENLPORT001.xml";
            this.grdPortCityList.DataSource = null;
            this.grdPortCityList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPortCityList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdPortCityList.Location = new System.Drawing.Point(3, 200);
            this.grdPortCityList.Margin = new System.Windows.Forms.Padding(3, 2, 3, 0);
            this.grdPortCityList.Name = "grdPortCityList";
            this.grdPortCityList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Controls;
            this.grdPortCityList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ShowScrollTips;
            this.grdPortCityList.Size = new System.Drawing.Size(794, 486);
            this.grdPortCityList.TabIndex = 13;
            this.grdPortCityList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(101, 179);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 12;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLPORT001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLPORT001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 689);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortCityCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPortCityList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkIsSea;
        private System.Windows.Forms.CheckBox chkIsAir;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdPortCityList;
        private System.Windows.Forms.Label lblPortCityCode;
        private System.Windows.Forms.Label lblPortCityName;
        private System.Windows.Forms.Label lblPortCityCountry;
        private System.Windows.Forms.Label lblPortCityInfo;
        private System.Windows.Forms.Label lblPortCityRule;
        private C1.Win.C1List.C1Combo cbPortCityCountry;
        private C1.Win.C1Input.C1TextBox txtPortCityRule;
        private C1.Win.C1Input.C1TextBox txtPortCityName;
        private C1.Win.C1Input.C1TextBox txtPortCityCode;
        private C1.Win.C1Input.C1TextBox txtPortCityInfo;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
    }
}
