namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLPASS001View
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdPassBookList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblPassBookCode = new System.Windows.Forms.Label();
            this.txtPassBookCode = new C1.Win.C1Input.C1TextBox();
            this.lblPassBookName = new System.Windows.Forms.Label();
            this.txtPassBookName = new C1.Win.C1Input.C1TextBox();
            this.lblPassBookDesc = new System.Windows.Forms.Label();
            this.txtPassBookDesc = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPassBookList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookDesc)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPassBookCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPassBookCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPassBookName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPassBookName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPassBookDesc, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPassBookDesc, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.grdPassBookList, 0, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 597);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPassBookCode
            // 
            this.lblPassBookCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPassBookCode.AutoSize = true;
            this.lblPassBookCode.Location = new System.Drawing.Point(3, 4);
            this.lblPassBookCode.Name = "lblPassBookCode";
            this.lblPassBookCode.Size = new System.Drawing.Size(100, 14);
            this.lblPassBookCode.TabIndex = 0;
            this.lblPassBookCode.Text = "lblPassBookCode";
            // 
            // txtPassBookCode
            // 
            this.txtPassBookCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassBookCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassBookCode.Location = new System.Drawing.Point(117, 1);
            this.txtPassBookCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPassBookCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookCode.MaxLength = 50;
            this.txtPassBookCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookCode.Name = "txtPassBookCode";
            this.txtPassBookCode.Size = new System.Drawing.Size(680, 21);
            this.txtPassBookCode.TabIndex = 1;
            this.txtPassBookCode.Tag = null;
            // 
            // lblPassBookName
            // 
            this.lblPassBookName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPassBookName.AutoSize = true;
            this.lblPassBookName.Location = new System.Drawing.Point(3, 26);
            this.lblPassBookName.Name = "lblPassBookName";
            this.lblPassBookName.Size = new System.Drawing.Size(100, 14);
            this.lblPassBookName.TabIndex = 2;
            this.lblPassBookName.Text = "lblPassBookName";
            // 
            // txtPassBookName
            // 
            this.txtPassBookName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassBookName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassBookName.Location = new System.Drawing.Point(117, 23);
            this.txtPassBookName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPassBookName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookName.MaxLength = 200;
            this.txtPassBookName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookName.Name = "txtPassBookName";
            this.txtPassBookName.Size = new System.Drawing.Size(680, 21);
            this.txtPassBookName.TabIndex = 3;
            this.txtPassBookName.Tag = null;
            // 
            // lblPassBookDesc
            // 
            this.lblPassBookDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPassBookDesc.AutoSize = true;
            this.lblPassBookDesc.Location = new System.Drawing.Point(3, 48);
            this.lblPassBookDesc.Name = "lblPassBookDesc";
            this.lblPassBookDesc.Size = new System.Drawing.Size(100, 14);
            this.lblPassBookDesc.TabIndex = 4;
            this.lblPassBookDesc.Text = "lblPassBookDesc";
            // 
            // txtPassBookDesc
            // 
            this.txtPassBookDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassBookDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassBookDesc.Location = new System.Drawing.Point(117, 45);
            this.txtPassBookDesc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPassBookDesc.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookDesc.MaxLength = 500;
            this.txtPassBookDesc.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookDesc.Name = "txtPassBookDesc";
            this.txtPassBookDesc.Size = new System.Drawing.Size(680, 21);
            this.txtPassBookDesc.TabIndex = 5;
            this.txtPassBookDesc.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(117, 69);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 6;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // grdPassBookList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdPassBookList, 2);
            this.grdPassBookList.ConfigurationFile = "Configurations\\GSMSGENLPASS001.xml";
            this.grdPassBookList.DataSource = null;
            this.grdPassBookList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPassBookList.Location = new System.Drawing.Point(3, 91);
            this.grdPassBookList.Name = "grdPassBookList";
            this.grdPassBookList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.General;
            this.grdPassBookList.Size = new System.Drawing.Size(794, 503);
            this.grdPassBookList.TabIndex = 7;
            this.grdPassBookList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdPassBookList_RowDblClick);
            // 
            // GSMSGENLPASS001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLPASS001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLPASS001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPassBookList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookDesc)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPassBookCode;
        private C1.Win.C1Input.C1TextBox txtPassBookCode;
        private System.Windows.Forms.Label lblPassBookName;
        private C1.Win.C1Input.C1TextBox txtPassBookName;
        private System.Windows.Forms.Label lblPassBookDesc;
        private C1.Win.C1Input.C1TextBox txtPassBookDesc;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdPassBookList;
    }
}
