namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLTRXN001View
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTransactionNote = new C1.Win.C1Input.C1TextBox();
            this.txtTransactionName = new C1.Win.C1Input.C1TextBox();
            this.grdTransactionList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblTransactionCode = new System.Windows.Forms.Label();
            this.lblTransactionName = new System.Windows.Forms.Label();
            this.lblTransactionNote = new System.Windows.Forms.Label();
            this.txtTransactionCode = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactionList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionCode)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 119F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtTransactionNote, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTransactionName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.grdTransactionList, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTransactionCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblTransactionName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblTransactionNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTransactionCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 4);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 640);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtTransactionNote
            // 
            this.txtTransactionNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransactionNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtTransactionNote.Location = new System.Drawing.Point(122, 47);
            this.txtTransactionNote.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtTransactionNote.MaxLength = 1000;
            this.txtTransactionNote.Multiline = true;
            this.txtTransactionNote.Name = "txtTransactionNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtTransactionNote, 2);
            this.txtTransactionNote.Size = new System.Drawing.Size(675, 40);
            this.txtTransactionNote.TabIndex = 5;
            this.txtTransactionNote.Tag = null;
            // 
            // txtTransactionName
            // 
            this.txtTransactionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransactionName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtTransactionName.Location = new System.Drawing.Point(122, 25);
            this.txtTransactionName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtTransactionName.MaxLength = 200;
            this.txtTransactionName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtTransactionName.Name = "txtTransactionName";
            this.txtTransactionName.Size = new System.Drawing.Size(675, 22);
            this.txtTransactionName.TabIndex = 3;
            this.txtTransactionName.Tag = null;
            // 
            // grdTransactionList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdTransactionList, 2);
            this.grdTransactionList.ConfigurationFile = "Configurations\\GSMSGENLTRXN001.xml";
            this.grdTransactionList.DataSource = null;
            this.grdTransactionList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdTransactionList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdTransactionList.Location = new System.Drawing.Point(3, 113);
            this.grdTransactionList.Name = "grdTransactionList";
            this.grdTransactionList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.GSMS;
            this.grdTransactionList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.grdTransactionList.Size = new System.Drawing.Size(794, 524);
            this.grdTransactionList.TabIndex = 7;
            this.grdTransactionList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblTransactionCode
            // 
            this.lblTransactionCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTransactionCode.AutoSize = true;
            this.lblTransactionCode.BackColor = System.Drawing.Color.Transparent;
            this.lblTransactionCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTransactionCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblTransactionCode.Location = new System.Drawing.Point(3, 6);
            this.lblTransactionCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblTransactionCode.Name = "lblTransactionCode";
            this.lblTransactionCode.Size = new System.Drawing.Size(99, 14);
            this.lblTransactionCode.TabIndex = 0;
            this.lblTransactionCode.Text = "lblTransactionCode";
            this.lblTransactionCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTransactionName
            // 
            this.lblTransactionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTransactionName.AutoSize = true;
            this.lblTransactionName.BackColor = System.Drawing.Color.Transparent;
            this.lblTransactionName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTransactionName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblTransactionName.Location = new System.Drawing.Point(3, 28);
            this.lblTransactionName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblTransactionName.Name = "lblTransactionName";
            this.lblTransactionName.Size = new System.Drawing.Size(101, 14);
            this.lblTransactionName.TabIndex = 2;
            this.lblTransactionName.Text = "lblTransactionName";
            this.lblTransactionName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblTransactionNote
            // 
            this.lblTransactionNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblTransactionNote.AutoSize = true;
            this.lblTransactionNote.BackColor = System.Drawing.Color.Transparent;
            this.lblTransactionNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblTransactionNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblTransactionNote.Location = new System.Drawing.Point(3, 50);
            this.lblTransactionNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblTransactionNote.Name = "lblTransactionNote";
            this.lblTransactionNote.Size = new System.Drawing.Size(96, 14);
            this.lblTransactionNote.TabIndex = 4;
            this.lblTransactionNote.Text = "lblTransactionNote";
            this.lblTransactionNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtTransactionCode
            // 
            this.txtTransactionCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTransactionCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtTransactionCode.Location = new System.Drawing.Point(122, 3);
            this.txtTransactionCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtTransactionCode.MaxLength = 20;
            this.txtTransactionCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtTransactionCode.Name = "txtTransactionCode";
            this.txtTransactionCode.Size = new System.Drawing.Size(675, 22);
            this.txtTransactionCode.TabIndex = 1;
            this.txtTransactionCode.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkDeletedData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(122, 91);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 6;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLTRXN001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLTRXN001View";
            this.Size = new System.Drawing.Size(800, 640);
            this.Load += new System.EventHandler(this.GSMSGENLTRXN001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTransactionList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTransactionCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdTransactionList;
        private System.Windows.Forms.Label lblTransactionCode;
        private System.Windows.Forms.Label lblTransactionName;
        private System.Windows.Forms.Label lblTransactionNote;
        private C1.Win.C1Input.C1TextBox txtTransactionNote;
        private C1.Win.C1Input.C1TextBox txtTransactionName;
        private C1.Win.C1Input.C1TextBox txtTransactionCode;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
    }
}
