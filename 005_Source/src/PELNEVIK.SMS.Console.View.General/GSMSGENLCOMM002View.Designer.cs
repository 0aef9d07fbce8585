namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCOMM002View
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtCommodityCode = new C1.Win.C1Input.C1TextBox();
            this.txtCommodityName = new C1.Win.C1Input.C1TextBox();
            this.lblCommodityCode = new System.Windows.Forms.Label();
            this.lblCommodityName = new System.Windows.Forms.Label();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtCommodityCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCommodityName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCommodityCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCommodityName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 197);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // txtCommodityCode
            // 
            this.txtCommodityCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommodityCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCommodityCode.Location = new System.Drawing.Point(105, 1);
            this.txtCommodityCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCommodityCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityCode.MaxLength = 50;
            this.txtCommodityCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityCode.Name = "txtCommodityCode";
            this.txtCommodityCode.Size = new System.Drawing.Size(692, 21);
            this.txtCommodityCode.TabIndex = 1;
            this.txtCommodityCode.Tag = null;
            this.txtCommodityCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtCommodityName
            // 
            this.txtCommodityName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCommodityName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCommodityName.Location = new System.Drawing.Point(105, 23);
            this.txtCommodityName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCommodityName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityName.MaxLength = 2000;
            this.txtCommodityName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCommodityName.Name = "txtCommodityName";
            this.txtCommodityName.Size = new System.Drawing.Size(692, 21);
            this.txtCommodityName.TabIndex = 3;
            this.txtCommodityName.Tag = null;
            this.txtCommodityName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblCommodityCode
            // 
            this.lblCommodityCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommodityCode.AutoSize = true;
            this.lblCommodityCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCommodityCode.Location = new System.Drawing.Point(3, 3);
            this.lblCommodityCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCommodityCode.Name = "lblCommodityCode";
            this.lblCommodityCode.Size = new System.Drawing.Size(94, 14);
            this.lblCommodityCode.TabIndex = 0;
            this.lblCommodityCode.Text = "lblCommodityCode";
            this.lblCommodityCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCommodityName
            // 
            this.lblCommodityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCommodityName.AutoSize = true;
            this.lblCommodityName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCommodityName.Location = new System.Drawing.Point(3, 25);
            this.lblCommodityName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCommodityName.Name = "lblCommodityName";
            this.lblCommodityName.Size = new System.Drawing.Size(96, 14);
            this.lblCommodityName.TabIndex = 2;
            this.lblCommodityName.Text = "lblCommodityName";
            this.lblCommodityName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(105, 45);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 4;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(105, 60);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 5;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCOMM002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCOMM002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommodityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private C1.Win.C1Input.C1TextBox txtCommodityCode;
        private C1.Win.C1Input.C1TextBox txtCommodityName;
        private System.Windows.Forms.Label lblCommodityCode;
        private System.Windows.Forms.Label lblCommodityName;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
    }
}
