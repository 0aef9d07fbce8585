namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCOMM001View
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
            this.grdCommodityList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblCommodityCode = new System.Windows.Forms.Label();
            this.txtCommodityCode = new C1.Win.C1Input.C1TextBox();
            this.lblCommodityName = new System.Windows.Forms.Label();
            this.txtCommodityName = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCommodityList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityName)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCommodityCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCommodityCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCommodityName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCommodityName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.grdCommodityList, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 597);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCommodityCode
            // 
            this.lblCommodityCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommodityCode.AutoSize = true;
            this.lblCommodityCode.Location = new System.Drawing.Point(3, 4);
            this.lblCommodityCode.Name = "lblCommodityCode";
            this.lblCommodityCode.Size = new System.Drawing.Size(100, 14);
            this.lblCommodityCode.TabIndex = 0;
            this.lblCommodityCode.Text = "lblCommodityCode";
            // 
            // txtCommodityCode
            // 
            this.txtCommodityCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommodityCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCommodityCode.Location = new System.Drawing.Point(117, 1);
            this.txtCommodityCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCommodityCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityCode.MaxLength = 50;
            this.txtCommodityCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityCode.Name = "txtCommodityCode";
            this.txtCommodityCode.Size = new System.Drawing.Size(680, 21);
            this.txtCommodityCode.TabIndex = 1;
            this.txtCommodityCode.Tag = null;
            // 
            // lblCommodityName
            // 
            this.lblCommodityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommodityName.AutoSize = true;
            this.lblCommodityName.Location = new System.Drawing.Point(3, 26);
            this.lblCommodityName.Name = "lblCommodityName";
            this.lblCommodityName.Size = new System.Drawing.Size(100, 14);
            this.lblCommodityName.TabIndex = 2;
            this.lblCommodityName.Text = "lblCommodityName";
            // 
            // txtCommodityName
            // 
            this.txtCommodityName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommodityName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCommodityName.Location = new System.Drawing.Point(117, 23);
            this.txtCommodityName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCommodityName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityName.MaxLength = 2000;
            this.txtCommodityName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityName.Name = "txtCommodityName";
            this.txtCommodityName.Size = new System.Drawing.Size(680, 21);
            this.txtCommodityName.TabIndex = 3;
            this.txtCommodityName.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(117, 47);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 4;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // grdCommodityList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdCommodityList, 2);
            this.grdCommodityList.ConfigurationFile = "Configurations\\GSMSGENLCOMM001.xml";
            this.grdCommodityList.DataSource = null;
            this.grdCommodityList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdCommodityList.Location = new System.Drawing.Point(3, 69);
            this.grdCommodityList.Name = "grdCommodityList";
            this.grdCommodityList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.View;
            this.grdCommodityList.Size = new System.Drawing.Size(794, 525);
            this.grdCommodityList.TabIndex = 5;
            this.grdCommodityList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdCommodityList_RowDblClick);
            // 
            // GSMSGENLCOMM001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCOMM001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 600);
            this.Load += new System.EventHandler(this.GSMSGENLCOMM001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCommodityList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCommodityCode;
        private C1.Win.C1Input.C1TextBox txtCommodityCode;
        private System.Windows.Forms.Label lblCommodityName;
        private C1.Win.C1Input.C1TextBox txtCommodityName;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdCommodityList;
    }
}
