namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLREGN001View
    {
        /// <summary>
        /// 必要なデザイナー変数です。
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


        #region Windows Form Designer generated code

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdRegionList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblRegionName = new System.Windows.Forms.Label();
            this.lblRegionCode = new System.Windows.Forms.Label();
            this.lblRegionNote = new System.Windows.Forms.Label();
            this.txtRegionCode = new C1.Win.C1Input.C1TextBox();
            this.txtRegionName = new C1.Win.C1Input.C1TextBox();
            this.txtRegionNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdRegionList, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRegionCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRegionName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRegionNote, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 686);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grdRegionList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdRegionList, 2);
            this.grdRegionList.ConfigurationFile = "Configurations\\GSMSGENLREGN001.xml";
            this.grdRegionList.DataSource = null;
            this.grdRegionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRegionList.Location = new System.Drawing.Point(3, 113);
            this.grdRegionList.Name = "grdRegionList";
            this.grdRegionList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Label;
            this.grdRegionList.Size = new System.Drawing.Size(794, 570);
            this.grdRegionList.TabIndex = 7;
            this.grdRegionList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblRegionName
            // 
            this.lblRegionName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegionName.AutoSize = true;
            this.lblRegionName.Location = new System.Drawing.Point(3, 26);
            this.lblRegionName.Name = "lblRegionName";
            this.lblRegionName.Size = new System.Drawing.Size(77, 14);
            this.lblRegionName.TabIndex = 2;
            this.lblRegionName.Text = "lblRegionName";
            // 
            // lblRegionCode
            // 
            this.lblRegionCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegionCode.AutoSize = true;
            this.lblRegionCode.Location = new System.Drawing.Point(3, 4);
            this.lblRegionCode.Name = "lblRegionCode";
            this.lblRegionCode.Size = new System.Drawing.Size(75, 14);
            this.lblRegionCode.TabIndex = 0;
            this.lblRegionCode.Text = "lblRegionCode";
            // 
            // lblRegionNote
            // 
            this.lblRegionNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegionNote.AutoSize = true;
            this.lblRegionNote.Location = new System.Drawing.Point(3, 48);
            this.lblRegionNote.Name = "lblRegionNote";
            this.lblRegionNote.Size = new System.Drawing.Size(72, 14);
            this.lblRegionNote.TabIndex = 4;
            this.lblRegionNote.Text = "lblRegionNote";
            // 
            // txtRegionCode
            // 
            this.txtRegionCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtRegionCode.Location = new System.Drawing.Point(86, 1);
            this.txtRegionCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtRegionCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtRegionCode.MaxLength = 20;
            this.txtRegionCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtRegionCode.Name = "txtRegionCode";
            this.txtRegionCode.Size = new System.Drawing.Size(711, 21);
            this.txtRegionCode.TabIndex = 1;
            this.txtRegionCode.Tag = null;
            // 
            // txtRegionName
            // 
            this.txtRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtRegionName.Location = new System.Drawing.Point(86, 23);
            this.txtRegionName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtRegionName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtRegionName.MaxLength = 200;
            this.txtRegionName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtRegionName.Name = "txtRegionName";
            this.txtRegionName.Size = new System.Drawing.Size(711, 21);
            this.txtRegionName.TabIndex = 3;
            this.txtRegionName.Tag = null;
            // 
            // txtRegionNote
            // 
            this.txtRegionNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtRegionNote.Location = new System.Drawing.Point(86, 45);
            this.txtRegionNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtRegionNote.MaxLength = 1000;
            this.txtRegionNote.Multiline = true;
            this.txtRegionNote.Name = "txtRegionNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtRegionNote, 2);
            this.txtRegionNote.Size = new System.Drawing.Size(711, 43);
            this.txtRegionNote.TabIndex = 5;
            this.txtRegionNote.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(86, 91);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(130, 16);
            this.chkShowMarkDeletedData.TabIndex = 6;
            this.chkShowMarkDeletedData.Text = "chkShowDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLREGN001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLREGN001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 689);
            this.Load += new System.EventHandler(this.GSMSGENLREGN001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRegionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// TableLayoutPanel スタンダード
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        /// <summary>
        /// lbl地域コード　スタンダード
        /// </summary>
        private System.Windows.Forms.Label lblRegionCode;
        /// <summary>
        /// lbl地域名　スタンダード
        /// </summary>
        private System.Windows.Forms.Label lblRegionName;
        /// <summary>
        /// lbl地域補余　スタンダード
        /// </summary>
        private System.Windows.Forms.Label lblRegionNote;
        /// <summary>
        /// txt地域コード　スタンダード
        /// </summary>
        private C1.Win.C1Input.C1TextBox txtRegionCode;
        /// <summary>
        /// txt地域名　スタンダード
        /// </summary>
        private C1.Win.C1Input.C1TextBox txtRegionName;
        /// <summary>
        /// txt地域補余　スタンダード
        /// </summary>
        private C1.Win.C1Input.C1TextBox txtRegionNote;
        /// <summary>
        /// Grd地域一覧　スタンダード
        /// </summary>
        private Libs.Core.UI.COne.C1FlexGridEx grdRegionList;

        /// <summary>
        /// checkBoxShowMarkDeletedData スタンダード
        /// </summary>
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
    }
}
