namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCGRP001View
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContactGroupList;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Label lblGroupCode;
        private System.Windows.Forms.Label lblGroupNote;
        private C1.Win.C1Input.C1TextBox txtGroupCode;
        private C1.Win.C1Input.C1TextBox txtGroupName;
        private C1.Win.C1Input.C1TextBox txtGroupNote;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;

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
            this.grdContactGroupList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblGroupCode = new System.Windows.Forms.Label();
            this.lblGroupNote = new System.Windows.Forms.Label();
            this.txtGroupCode = new C1.Win.C1Input.C1TextBox();
            this.txtGroupName = new C1.Win.C1Input.C1TextBox();
            this.txtGroupNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactGroupList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdContactGroupList, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupNote, 1, 2);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 597);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // grdContactGroupList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdContactGroupList, 2);
            this.grdContactGroupList.ConfigurationFile = "Configurations/GSMSGENLCGRP001.xml";
            this.grdContactGroupList.DataSource = null;
            this.grdContactGroupList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactGroupList.Location = new System.Drawing.Point(3, 113);
            this.grdContactGroupList.Name = "grdContactGroupList";
            this.grdContactGroupList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.LanguageData;
            this.grdContactGroupList.Size = new System.Drawing.Size(794, 481);
            this.grdContactGroupList.TabIndex = 7;
            this.grdContactGroupList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblGroupName
            // 
            this.lblGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(3, 26);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(74, 14);
            this.lblGroupName.TabIndex = 2;
            this.lblGroupName.Text = "lblGroupName";
            // 
            // lblGroupCode
            // 
            this.lblGroupCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupCode.AutoSize = true;
            this.lblGroupCode.Location = new System.Drawing.Point(3, 4);
            this.lblGroupCode.Name = "lblGroupCode";
            this.lblGroupCode.Size = new System.Drawing.Size(72, 14);
            this.lblGroupCode.TabIndex = 0;
            this.lblGroupCode.Text = "lblGroupCode";
            // 
            // lblGroupNote
            // 
            this.lblGroupNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupNote.AutoSize = true;
            this.lblGroupNote.Location = new System.Drawing.Point(3, 48);
            this.lblGroupNote.Name = "lblGroupNote";
            this.lblGroupNote.Size = new System.Drawing.Size(69, 14);
            this.lblGroupNote.TabIndex = 4;
            this.lblGroupNote.Text = "lblGroupNote";
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGroupCode.Location = new System.Drawing.Point(83, 1);
            this.txtGroupCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtGroupCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtGroupCode.MaxLength = 20;
            this.txtGroupCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.Size = new System.Drawing.Size(714, 22);
            this.txtGroupCode.TabIndex = 1;
            this.txtGroupCode.Tag = null;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGroupName.Location = new System.Drawing.Point(83, 23);
            this.txtGroupName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtGroupName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtGroupName.MaxLength = 200;
            this.txtGroupName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(714, 22);
            this.txtGroupName.TabIndex = 3;
            this.txtGroupName.Tag = null;
            // 
            // txtGroupNote
            // 
            this.txtGroupNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGroupNote.Location = new System.Drawing.Point(83, 45);
            this.txtGroupNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtGroupNote.MaxLength = 1000;
            this.txtGroupNote.Multiline = true;
            this.txtGroupNote.Name = "txtGroupNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtGroupNote, 2);
            this.txtGroupNote.Size = new System.Drawing.Size(714, 43);
            this.txtGroupNote.TabIndex = 5;
            this.txtGroupNote.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(83, 91);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(130, 16);
            this.chkShowMarkDeletedData.TabIndex = 6;
            this.chkShowMarkDeletedData.Text = "chkShowDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLCGRP001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCGRP001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLCGRP001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactGroupList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
