namespace PELNEVIK.Libs.Core.UI
{
    partial class SFtpFileExplore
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
            if (_SFtpProvider != null)
            {
                _SFtpProvider.Dispose();
                _SFtpProvider = null;
            }
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.grdFileReport = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.tsFileExplorer = new System.Windows.Forms.ToolStrip();
            this.tsbBack = new System.Windows.Forms.ToolStripButton();
            this.tsbUp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbHome = new System.Windows.Forms.ToolStripButton();
            this.tsbNewFolder = new System.Windows.Forms.ToolStripButton();
            this.tsbRename = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFileReport)).BeginInit();
            this.tsFileExplorer.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdFileReport, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.tsFileExplorer, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(674, 349);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grdFileReport
            // 
            this.grdFileReport.AutoSaveConfiguration = false;
            this.grdFileReport.ConfigurationFile = "";
            this.grdFileReport.DataSource = null;
            this.grdFileReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdFileReport.IsDeletedCheckboxColumn = false;
            this.grdFileReport.Location = new System.Drawing.Point(0, 25);
            this.grdFileReport.Margin = new System.Windows.Forms.Padding(0);
            this.grdFileReport.Name = "grdFileReport";
            this.grdFileReport.OrderNumberColumn = false;
            this.grdFileReport.Size = new System.Drawing.Size(674, 304);
            this.grdFileReport.TabIndex = 1;
            this.grdFileReport.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            this.grdFileReport.RowColChange += new System.EventHandler(this.OnGridRowColChange);
            this.grdFileReport.OwnerDrawCell += new C1.Win.C1FlexGrid.OwnerDrawCellEventHandler(this.OnGridOwnerDrawCell);
            // 
            // tsFileExplorer
            // 
            this.tsFileExplorer.Font = new System.Drawing.Font("Arial", 8F);
            this.tsFileExplorer.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbBack,
            this.tsbUp,
            this.toolStripSeparator1,
            this.tsbHome,
            this.tsbNewFolder,
            this.tsbRename,
            this.tsbDelete});
            this.tsFileExplorer.Location = new System.Drawing.Point(0, 0);
            this.tsFileExplorer.Name = "tsFileExplorer";
            this.tsFileExplorer.Size = new System.Drawing.Size(674, 25);
            this.tsFileExplorer.TabIndex = 0;
            this.tsFileExplorer.Text = "FileExplorerToolbar";
            // 
            // tsbBack
            // 
            this.tsbBack.Enabled = false;
            this.tsbBack.Image = PELNEVIK.Libs.Core.UI.Properties.Resources.BACK;
            this.tsbBack.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBack.Name = "tsbBack";
            this.tsbBack.Size = new System.Drawing.Size(66, 22);
            this.tsbBack.Text = "tsbBack";
            this.tsbBack.Click += new System.EventHandler(this.OnButtonBackClick);
            // 
            // tsbUp
            // 
            this.tsbUp.Enabled = false;
            this.tsbUp.Image = PELNEVIK.Libs.Core.UI.Properties.Resources.UP;
            this.tsbUp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUp.Name = "tsbUp";
            this.tsbUp.Size = new System.Drawing.Size(55, 22);
            this.tsbUp.Text = "tsbUp";
            this.tsbUp.Click += new System.EventHandler(this.OnButtonUpClick);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tsbHome
            // 
            this.tsbHome.Enabled = false;
            this.tsbHome.Image = PELNEVIK.Libs.Core.UI.Properties.Resources.HOME;
            this.tsbHome.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHome.Name = "tsbHome";
            this.tsbHome.Size = new System.Drawing.Size(69, 22);
            this.tsbHome.Text = "tsbHome";
            this.tsbHome.Click += new System.EventHandler(this.OnButtonHomeClick);
            // 
            // tsbNewFolder
            // 
            this.tsbNewFolder.Image = PELNEVIK.Libs.Core.UI.Properties.Resources.NEWFOLDER;
            this.tsbNewFolder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbNewFolder.Name = "tsbNewFolder";
            this.tsbNewFolder.Size = new System.Drawing.Size(95, 22);
            this.tsbNewFolder.Text = "tsbNewFolder";
            this.tsbNewFolder.Click += new System.EventHandler(this.OnButtonNewFolderClick);
            // 
            // tsbRename
            // 
            this.tsbRename.Enabled = false;
            this.tsbRename.Image = PELNEVIK.Libs.Core.UI.Properties.Resources.RENAME;
            this.tsbRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRename.Name = "tsbRename";
            this.tsbRename.Size = new System.Drawing.Size(81, 22);
            this.tsbRename.Text = "tsbRename";
            this.tsbRename.Click += new System.EventHandler(this.OnButtonRenameClick);
            // 
            // tsbDelete
            // 
            this.tsbDelete.Enabled = false;
            this.tsbDelete.Image = PELNEVIK.Libs.Core.UI.Properties.Resources.DELETE;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(72, 22);
            this.tsbDelete.Text = "tsbDelete";
            this.tsbDelete.Click += new System.EventHandler(this.OnButtonDeleteClick);
            // 
            // txtAddress
            // 
            this.txtAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Location = new System.Drawing.Point(3, 332);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(668, 13);
            this.txtAddress.TabIndex = 2;
            // 
            // SFtpFileExplore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(241)))), ((int)(((byte)(250)))));
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 8F);
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Name = "SFtpFileExplore";
            this.Size = new System.Drawing.Size(674, 349);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdFileReport)).EndInit();
            this.tsFileExplorer.ResumeLayout(false);
            this.tsFileExplorer.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdFileReport;
        private System.Windows.Forms.ToolStrip tsFileExplorer;
        private System.Windows.Forms.ToolStripButton tsbBack;
        private System.Windows.Forms.ToolStripButton tsbHome;
        private System.Windows.Forms.ToolStripButton tsbUp;
        private System.Windows.Forms.ToolStripButton tsbRename;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbNewFolder;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.TextBox txtAddress;
    }
}
