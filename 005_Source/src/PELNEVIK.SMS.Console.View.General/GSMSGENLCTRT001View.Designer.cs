namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTRT001View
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
            this.grdContTypeList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblContTypeCode = new System.Windows.Forms.Label();
            this.txtContTypeCode = new C1.Win.C1Input.C1TextBox();
            this.lblContTypeName = new System.Windows.Forms.Label();
            this.txtContTypeName = new C1.Win.C1Input.C1TextBox();
            this.lblContSize = new System.Windows.Forms.Label();
            this.cboContSize = new C1.Win.C1List.C1Combo();
            this.lblContTypeNote = new System.Windows.Forms.Label();
            this.txtContTypeNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContTypeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContTypeNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblContTypeCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContTypeCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContTypeName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContTypeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContSize, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboContSize, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblContTypeNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContTypeNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.grdContTypeList, 0, 5);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 597);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblContTypeCode
            // 
            this.lblContTypeCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContTypeCode.AutoSize = true;
            this.lblContTypeCode.Location = new System.Drawing.Point(3, 4);
            this.lblContTypeCode.Name = "lblContTypeCode";
            this.lblContTypeCode.Size = new System.Drawing.Size(100, 14);
            this.lblContTypeCode.TabIndex = 0;
            this.lblContTypeCode.Text = "lblContTypeCode";
            // 
            // txtContTypeCode
            // 
            this.txtContTypeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContTypeCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContTypeCode.Location = new System.Drawing.Point(117, 1);
            this.txtContTypeCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContTypeCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContTypeCode.MaxLength = 50;
            this.txtContTypeCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContTypeCode.Name = "txtContTypeCode";
            this.txtContTypeCode.Size = new System.Drawing.Size(680, 21);
            this.txtContTypeCode.TabIndex = 1;
            this.txtContTypeCode.Tag = null;
            // 
            // lblContTypeName
            // 
            this.lblContTypeName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContTypeName.AutoSize = true;
            this.lblContTypeName.Location = new System.Drawing.Point(3, 26);
            this.lblContTypeName.Name = "lblContTypeName";
            this.lblContTypeName.Size = new System.Drawing.Size(100, 14);
            this.lblContTypeName.TabIndex = 2;
            this.lblContTypeName.Text = "lblContTypeName";
            // 
            // txtContTypeName
            // 
            this.txtContTypeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContTypeName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContTypeName.Location = new System.Drawing.Point(117, 23);
            this.txtContTypeName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContTypeName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContTypeName.MaxLength = 200;
            this.txtContTypeName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContTypeName.Name = "txtContTypeName";
            this.txtContTypeName.Size = new System.Drawing.Size(680, 21);
            this.txtContTypeName.TabIndex = 3;
            this.txtContTypeName.Tag = null;
            // 
            // lblContSize
            // 
            this.lblContSize.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContSize.AutoSize = true;
            this.lblContSize.Location = new System.Drawing.Point(3, 48);
            this.lblContSize.Name = "lblContSize";
            this.lblContSize.Size = new System.Drawing.Size(100, 14);
            this.lblContSize.TabIndex = 4;
            this.lblContSize.Text = "lblContSize";
            // 
            // cboContSize
            // 
            this.cboContSize.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboContSize.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboContSize.Location = new System.Drawing.Point(117, 45);
            this.cboContSize.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboContSize.Name = "cboContSize";
            this.cboContSize.Size = new System.Drawing.Size(680, 21);
            this.cboContSize.TabIndex = 5;
            // 
            // lblContTypeNote
            // 
            this.lblContTypeNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContTypeNote.AutoSize = true;
            this.lblContTypeNote.Location = new System.Drawing.Point(3, 70);
            this.lblContTypeNote.Name = "lblContTypeNote";
            this.lblContTypeNote.Size = new System.Drawing.Size(100, 14);
            this.lblContTypeNote.TabIndex = 6;
            this.lblContTypeNote.Text = "lblContTypeNote";
            // 
            // txtContTypeNote
            // 
            this.txtContTypeNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContTypeNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContTypeNote.Location = new System.Drawing.Point(117, 67);
            this.txtContTypeNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContTypeNote.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContTypeNote.MaxLength = 500;
            this.txtContTypeNote.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContTypeNote.Name = "txtContTypeNote";
            this.txtContTypeNote.Size = new System.Drawing.Size(680, 21);
            this.txtContTypeNote.TabIndex = 7;
            this.txtContTypeNote.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(117, 91);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 8;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // grdContTypeList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdContTypeList, 2);
            this.grdContTypeList.ConfigurationFile = "Configurations\\GSMSGENLCTRT001.xml";
            this.grdContTypeList.DataSource = null;
            this.grdContTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContTypeList.Location = new System.Drawing.Point(3, 113);
            this.grdContTypeList.Name = "grdContTypeList";
            this.grdContTypeList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.GSMS;
            this.grdContTypeList.Size = new System.Drawing.Size(794, 481);
            this.grdContTypeList.TabIndex = 9;
            this.grdContTypeList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdContTypeList_RowDblClick);
            // 
            // GSMSGENLCTRT001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTRT001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLCTRT001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContTypeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContTypeNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblContTypeCode;
        private C1.Win.C1Input.C1TextBox txtContTypeCode;
        private System.Windows.Forms.Label lblContTypeName;
        private C1.Win.C1Input.C1TextBox txtContTypeName;
        private System.Windows.Forms.Label lblContSize;
        private C1.Win.C1List.C1Combo cboContSize;
        private System.Windows.Forms.Label lblContTypeNote;
        private C1.Win.C1Input.C1TextBox txtContTypeNote;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContTypeList;
    }
}
