namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCRED001View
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
            this.grdCreditTermList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblCreditTermNote = new System.Windows.Forms.Label();
            this.txtCreditTermDuration = new C1.Win.C1Input.C1TextBox();
            this.txtCreditTermNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.lblCreditTermDuration = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditTermList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdCreditTermList, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblCreditTermNote, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCreditTermDuration, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCreditTermNote, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCreditTermDuration, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 1, 1);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 597);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // grdCreditTermList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdCreditTermList, 2);
            this.grdCreditTermList.ConfigurationFile = "Configurations\\GSMSGENLCRED001.xml";
            this.grdCreditTermList.DataSource = null;
            this.grdCreditTermList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCreditTermList.Location = new System.Drawing.Point(3, 91);
            this.grdCreditTermList.Name = "grdCreditTermList";
            this.grdCreditTermList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.General;
            this.grdCreditTermList.Size = new System.Drawing.Size(794, 503);
            this.grdCreditTermList.TabIndex = 5;
            this.grdCreditTermList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdCreditTermList_RowDblClick);
            // 
            // lblCreditTermNote
            // 
            this.lblCreditTermNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreditTermNote.AutoSize = true;
            this.lblCreditTermNote.Location = new System.Drawing.Point(3, 26);
            this.lblCreditTermNote.Name = "lblCreditTermNote";
            this.lblCreditTermNote.Size = new System.Drawing.Size(90, 14);
            this.lblCreditTermNote.TabIndex = 4;
            this.lblCreditTermNote.Text = "lblCreditTermNote";
            // 
            // txtCreditTermDuration
            // 
            this.txtCreditTermDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCreditTermDuration.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCreditTermDuration.Location = new System.Drawing.Point(117, 1);
            this.txtCreditTermDuration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCreditTermDuration.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCreditTermDuration.MaxLength = 3;
            this.txtCreditTermDuration.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCreditTermDuration.Name = "txtCreditTermDuration";
            this.txtCreditTermDuration.Size = new System.Drawing.Size(680, 22);
            this.txtCreditTermDuration.TabIndex = 2;
            this.txtCreditTermDuration.Tag = null;
            // 
            // txtCreditTermNote
            // 
            this.txtCreditTermNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCreditTermNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCreditTermNote.Location = new System.Drawing.Point(117, 23);
            this.txtCreditTermNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCreditTermNote.Multiline = true;
            this.txtCreditTermNote.Name = "txtCreditTermNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtCreditTermNote, 2);
            this.txtCreditTermNote.Size = new System.Drawing.Size(680, 43);
            this.txtCreditTermNote.TabIndex = 3;
            this.txtCreditTermNote.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(117, 69);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 4;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // lblCreditTermDuration
            // 
            this.lblCreditTermDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreditTermDuration.AutoSize = true;
            this.lblCreditTermDuration.Location = new System.Drawing.Point(3, 4);
            this.lblCreditTermDuration.Name = "lblCreditTermDuration";
            this.lblCreditTermDuration.Size = new System.Drawing.Size(108, 14);
            this.lblCreditTermDuration.TabIndex = 2;
            this.lblCreditTermDuration.Text = "lblCreditTermDuration";
            // 
            // GSMSGENLCRED001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCRED001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLCRED001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCreditTermList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermNote)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCreditTermDuration;
        private System.Windows.Forms.Label lblCreditTermNote;
        private C1.Win.C1Input.C1TextBox txtCreditTermDuration;
        private C1.Win.C1Input.C1TextBox txtCreditTermNote;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdCreditTermList;
    }
}
