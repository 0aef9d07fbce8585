namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLVATC001View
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
            this.grdVATList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblVATCode = new System.Windows.Forms.Label();
            this.txtVATCode = new C1.Win.C1Input.C1TextBox();
            this.lblVATRate = new System.Windows.Forms.Label();
            this.txtVATRate = new C1.Win.C1Input.C1TextBox();
            this.lblVATDefine = new System.Windows.Forms.Label();
            this.cboVATDefine = new C1.Win.C1List.C1Combo();
            this.lblVATNote = new System.Windows.Forms.Label();
            this.txtVATNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVATList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVATDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblVATCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtVATCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblVATRate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtVATRate, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblVATDefine, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cboVATDefine, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVATNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtVATNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.grdVATList, 0, 5);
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
            // lblVATCode
            // 
            this.lblVATCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVATCode.AutoSize = true;
            this.lblVATCode.Location = new System.Drawing.Point(3, 4);
            this.lblVATCode.Name = "lblVATCode";
            this.lblVATCode.Size = new System.Drawing.Size(100, 14);
            this.lblVATCode.TabIndex = 0;
            this.lblVATCode.Text = "lblVATCode";
            // 
            // txtVATCode
            // 
            this.txtVATCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATCode.Location = new System.Drawing.Point(117, 1);
            this.txtVATCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtVATCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtVATCode.MaxLength = 50;
            this.txtVATCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtVATCode.Name = "txtVATCode";
            this.txtVATCode.Size = new System.Drawing.Size(680, 21);
            this.txtVATCode.TabIndex = 1;
            this.txtVATCode.Tag = null;
            // 
            // lblVATRate
            // 
            this.lblVATRate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVATRate.AutoSize = true;
            this.lblVATRate.Location = new System.Drawing.Point(3, 26);
            this.lblVATRate.Name = "lblVATRate";
            this.lblVATRate.Size = new System.Drawing.Size(100, 14);
            this.lblVATRate.TabIndex = 2;
            this.lblVATRate.Text = "lblVATRate";
            // 
            // txtVATRate
            // 
            this.txtVATRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATRate.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATRate.Location = new System.Drawing.Point(117, 23);
            this.txtVATRate.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtVATRate.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtVATRate.MaxLength = 6;
            this.txtVATRate.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtVATRate.Name = "txtVATRate";
            this.txtVATRate.Size = new System.Drawing.Size(680, 21);
            this.txtVATRate.TabIndex = 3;
            this.txtVATRate.Tag = null;
            // 
            // lblVATDefine
            // 
            this.lblVATDefine.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVATDefine.AutoSize = true;
            this.lblVATDefine.Location = new System.Drawing.Point(3, 48);
            this.lblVATDefine.Name = "lblVATDefine";
            this.lblVATDefine.Size = new System.Drawing.Size(100, 14);
            this.lblVATDefine.TabIndex = 4;
            this.lblVATDefine.Text = "lblVATDefine";
            // 
            // cboVATDefine
            // 
            this.cboVATDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVATDefine.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboVATDefine.Location = new System.Drawing.Point(117, 45);
            this.cboVATDefine.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboVATDefine.Name = "cboVATDefine";
            this.cboVATDefine.Size = new System.Drawing.Size(680, 21);
            this.cboVATDefine.TabIndex = 5;
            // 
            // lblVATNote
            // 
            this.lblVATNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVATNote.AutoSize = true;
            this.lblVATNote.Location = new System.Drawing.Point(3, 70);
            this.lblVATNote.Name = "lblVATNote";
            this.lblVATNote.Size = new System.Drawing.Size(100, 14);
            this.lblVATNote.TabIndex = 6;
            this.lblVATNote.Text = "lblVATNote";
            // 
            // txtVATNote
            // 
            this.txtVATNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATNote.Location = new System.Drawing.Point(117, 67);
            this.txtVATNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtVATNote.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtVATNote.MaxLength = 500;
            this.txtVATNote.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtVATNote.Name = "txtVATNote";
            this.txtVATNote.Size = new System.Drawing.Size(680, 21);
            this.txtVATNote.TabIndex = 7;
            this.txtVATNote.Tag = null;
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
            // grdVATList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdVATList, 2);
            this.grdVATList.ConfigurationFile = "Configurations\\GSMSGENLVATC001.xml";
            this.grdVATList.DataSource = null;
            this.grdVATList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdVATList.Location = new System.Drawing.Point(3, 113);
            this.grdVATList.Name = "grdVATList";
            this.grdVATList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Label;
            this.grdVATList.Size = new System.Drawing.Size(794, 481);
            this.grdVATList.TabIndex = 9;
            this.grdVATList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdVATList_RowDblClick);
            // 
            // GSMSGENLVATC001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLVATC001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLVATC001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVATList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVATDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblVATCode;
        private C1.Win.C1Input.C1TextBox txtVATCode;
        private System.Windows.Forms.Label lblVATRate;
        private C1.Win.C1Input.C1TextBox txtVATRate;
        private System.Windows.Forms.Label lblVATDefine;
        private C1.Win.C1List.C1Combo cboVATDefine;
        private System.Windows.Forms.Label lblVATNote;
        private C1.Win.C1Input.C1TextBox txtVATNote;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdVATList;
    }
}
