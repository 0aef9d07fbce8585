namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLPKGS001View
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
            this.grdPackageList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblPackageCode = new System.Windows.Forms.Label();
            this.txtPackageCode = new C1.Win.C1Input.C1TextBox();
            this.lblPackageName = new System.Windows.Forms.Label();
            this.txtPackageName = new C1.Win.C1Input.C1TextBox();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPackageList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPackageCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPackageCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPackageName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPackageName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNote, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.grdPackageList, 0, 4);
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
            // lblPackageCode
            // 
            this.lblPackageCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPackageCode.AutoSize = true;
            this.lblPackageCode.Location = new System.Drawing.Point(3, 4);
            this.lblPackageCode.Name = "lblPackageCode";
            this.lblPackageCode.Size = new System.Drawing.Size(100, 14);
            this.lblPackageCode.TabIndex = 0;
            this.lblPackageCode.Text = "lblPackageCode";
            // 
            // txtPackageCode
            // 
            this.txtPackageCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPackageCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPackageCode.Location = new System.Drawing.Point(117, 1);
            this.txtPackageCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPackageCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPackageCode.MaxLength = 50;
            this.txtPackageCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPackageCode.Name = "txtPackageCode";
            this.txtPackageCode.Size = new System.Drawing.Size(680, 21);
            this.txtPackageCode.TabIndex = 1;
            this.txtPackageCode.Tag = null;
            // 
            // lblPackageName
            // 
            this.lblPackageName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPackageName.AutoSize = true;
            this.lblPackageName.Location = new System.Drawing.Point(3, 26);
            this.lblPackageName.Name = "lblPackageName";
            this.lblPackageName.Size = new System.Drawing.Size(100, 14);
            this.lblPackageName.TabIndex = 2;
            this.lblPackageName.Text = "lblPackageName";
            // 
            // txtPackageName
            // 
            this.txtPackageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPackageName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPackageName.Location = new System.Drawing.Point(117, 23);
            this.txtPackageName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPackageName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPackageName.MaxLength = 200;
            this.txtPackageName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPackageName.Name = "txtPackageName";
            this.txtPackageName.Size = new System.Drawing.Size(680, 21);
            this.txtPackageName.TabIndex = 3;
            this.txtPackageName.Tag = null;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(3, 48);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(100, 14);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "lblNote";
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtNote.Location = new System.Drawing.Point(117, 45);
            this.txtNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtNote.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtNote.MaxLength = 500;
            this.txtNote.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(680, 21);
            this.txtNote.TabIndex = 5;
            this.txtNote.Tag = null;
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
            // grdPackageList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdPackageList, 2);
            this.grdPackageList.ConfigurationFile = "Configurations\\GSMSGENLPKGS001.xml";
            this.grdPackageList.DataSource = null;
            this.grdPackageList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPackageList.Location = new System.Drawing.Point(3, 91);
            this.grdPackageList.Name = "grdPackageList";
            this.grdPackageList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Form;
            this.grdPackageList.Size = new System.Drawing.Size(794, 503);
            this.grdPackageList.TabIndex = 7;
            this.grdPackageList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdPackageList_RowDblClick);
            // 
            // GSMSGENLPKGS001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLPKGS001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLPKGS001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPackageList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPackageCode;
        private C1.Win.C1Input.C1TextBox txtPackageCode;
        private System.Windows.Forms.Label lblPackageName;
        private C1.Win.C1Input.C1TextBox txtPackageName;
        private System.Windows.Forms.Label lblNote;
        private C1.Win.C1Input.C1TextBox txtNote;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdPackageList;
    }
}
