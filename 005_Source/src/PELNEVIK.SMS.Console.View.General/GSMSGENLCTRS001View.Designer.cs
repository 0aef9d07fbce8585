namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTRS001View
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtContsizeNote = new C1.Win.C1Input.C1TextBox();
            this.txtContsizeTEU = new C1.Win.C1Input.C1TextBox();
            this.txtContsizeName = new C1.Win.C1Input.C1TextBox();
            this.grdContSizeList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblContsizeCode = new System.Windows.Forms.Label();
            this.lblContsizeName = new System.Windows.Forms.Label();
            this.lblContsizeTEU = new System.Windows.Forms.Label();
            this.lblContsizeNote = new System.Windows.Forms.Label();
            this.txtContsizeCode = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeTEU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContSizeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeCode)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeTEU, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.grdContSizeList, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeTEU, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 689);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // txtContsizeNote
            // 
            this.txtContsizeNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeNote.Location = new System.Drawing.Point(97, 75);
            this.txtContsizeNote.MaxLength = 1000;
            this.txtContsizeNote.Multiline = true;
            this.txtContsizeNote.Name = "txtContsizeNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtContsizeNote, 2);
            this.txtContsizeNote.Size = new System.Drawing.Size(700, 42);
            this.txtContsizeNote.TabIndex = 7;
            this.txtContsizeNote.Tag = null;
            // 
            // txtContsizeTEU
            // 
            this.txtContsizeTEU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeTEU.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeTEU.Location = new System.Drawing.Point(97, 51);
            this.txtContsizeTEU.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtContsizeTEU.MaxLength = 1;
            this.txtContsizeTEU.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtContsizeTEU.Name = "txtContsizeTEU";
            this.txtContsizeTEU.Size = new System.Drawing.Size(700, 22);
            this.txtContsizeTEU.TabIndex = 5;
            this.txtContsizeTEU.Tag = null;
            // 
            // txtContsizeName
            // 
            this.txtContsizeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeName.Location = new System.Drawing.Point(97, 27);
            this.txtContsizeName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtContsizeName.MaxLength = 200;
            this.txtContsizeName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtContsizeName.Name = "txtContsizeName";
            this.txtContsizeName.Size = new System.Drawing.Size(700, 22);
            this.txtContsizeName.TabIndex = 3;
            this.txtContsizeName.Tag = null;
            // 
            // grdContSizeList
            // 
            this.grdContSizeList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.grdContSizeList, 2);
            this.grdContSizeList.ConfigurationFile = "Configurations\\GSMSGENLCTRS001.xml";
            this.grdContSizeList.DataSource = null;
            this.grdContSizeList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdContSizeList.Location = new System.Drawing.Point(3, 145);
            this.grdContSizeList.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.grdContSizeList.Name = "grdContSizeList";
            this.grdContSizeList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.View;
            this.grdContSizeList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ScrollByRowColumn;
            this.grdContSizeList.Size = new System.Drawing.Size(794, 541);
            this.grdContSizeList.TabIndex = 9;
            this.grdContSizeList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblContsizeCode
            // 
            this.lblContsizeCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeCode.AutoSize = true;
            this.lblContsizeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeCode.Location = new System.Drawing.Point(5, 7);
            this.lblContsizeCode.Margin = new System.Windows.Forms.Padding(5, 0, 3, 3);
            this.lblContsizeCode.Name = "lblContsizeCode";
            this.lblContsizeCode.Size = new System.Drawing.Size(84, 14);
            this.lblContsizeCode.TabIndex = 0;
            this.lblContsizeCode.Text = "lblContsizeCode";
            this.lblContsizeCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContsizeName
            // 
            this.lblContsizeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeName.AutoSize = true;
            this.lblContsizeName.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeName.Location = new System.Drawing.Point(5, 31);
            this.lblContsizeName.Margin = new System.Windows.Forms.Padding(5, 0, 3, 3);
            this.lblContsizeName.Name = "lblContsizeName";
            this.lblContsizeName.Size = new System.Drawing.Size(86, 14);
            this.lblContsizeName.TabIndex = 2;
            this.lblContsizeName.Text = "lblContsizeName";
            this.lblContsizeName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContsizeTEU
            // 
            this.lblContsizeTEU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeTEU.AutoSize = true;
            this.lblContsizeTEU.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeTEU.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeTEU.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeTEU.Location = new System.Drawing.Point(5, 55);
            this.lblContsizeTEU.Margin = new System.Windows.Forms.Padding(5, 0, 3, 3);
            this.lblContsizeTEU.Name = "lblContsizeTEU";
            this.lblContsizeTEU.Size = new System.Drawing.Size(78, 14);
            this.lblContsizeTEU.TabIndex = 4;
            this.lblContsizeTEU.Text = "lblContsizeTEU";
            this.lblContsizeTEU.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContsizeNote
            // 
            this.lblContsizeNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeNote.AutoSize = true;
            this.lblContsizeNote.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeNote.Location = new System.Drawing.Point(5, 79);
            this.lblContsizeNote.Margin = new System.Windows.Forms.Padding(5, 0, 3, 3);
            this.lblContsizeNote.Name = "lblContsizeNote";
            this.lblContsizeNote.Size = new System.Drawing.Size(81, 14);
            this.lblContsizeNote.TabIndex = 6;
            this.lblContsizeNote.Text = "lblContsizeNote";
            this.lblContsizeNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtContsizeCode
            // 
            this.txtContsizeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeCode.Location = new System.Drawing.Point(97, 3);
            this.txtContsizeCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtContsizeCode.MaxLength = 20;
            this.txtContsizeCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtContsizeCode.Name = "txtContsizeCode";
            this.txtContsizeCode.Size = new System.Drawing.Size(700, 22);
            this.txtContsizeCode.TabIndex = 1;
            this.txtContsizeCode.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkDeletedData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(97, 123);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 18);
            this.chkShowMarkDeletedData.TabIndex = 8;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLCTRS001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTRS001View";
            this.Size = new System.Drawing.Size(800, 689);
            this.Load += new System.EventHandler(this.GSMSGENLCTRS001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeTEU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContSizeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContSizeList;
        private System.Windows.Forms.Label lblContsizeCode;
        private System.Windows.Forms.Label lblContsizeName;
        private System.Windows.Forms.Label lblContsizeTEU;
        private System.Windows.Forms.Label lblContsizeNote;
        private C1.Win.C1Input.C1TextBox txtContsizeCode;
        private C1.Win.C1Input.C1TextBox txtContsizeNote;
        private C1.Win.C1Input.C1TextBox txtContsizeTEU;
        private C1.Win.C1Input.C1TextBox txtContsizeName;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
    }
}
