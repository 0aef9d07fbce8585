namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLPASS002View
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
            this.lblPassBookCode = new System.Windows.Forms.Label();
            this.lblPassBookName = new System.Windows.Forms.Label();
            this.lblPassBookDesc = new System.Windows.Forms.Label();
            this.txtPassBookCode = new C1.Win.C1Input.C1TextBox();
            this.txtPassBookName = new C1.Win.C1Input.C1TextBox();
            this.txtPassBookDesc = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPassBookCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPassBookName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPassBookDesc, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPassBookCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPassBookName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPassBookDesc, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 267);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPassBookCode
            // 
            this.lblPassBookCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPassBookCode.AutoSize = true;
            this.lblPassBookCode.BackColor = System.Drawing.Color.Transparent;
            this.lblPassBookCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPassBookCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblPassBookCode.Location = new System.Drawing.Point(3, 6);
            this.lblPassBookCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblPassBookCode.Name = "lblPassBookCode";
            this.lblPassBookCode.Size = new System.Drawing.Size(90, 14);
            this.lblPassBookCode.TabIndex = 0;
            this.lblPassBookCode.Text = "lblPassBookCode";
            this.lblPassBookCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPassBookName
            // 
            this.lblPassBookName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPassBookName.AutoSize = true;
            this.lblPassBookName.BackColor = System.Drawing.Color.Transparent;
            this.lblPassBookName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPassBookName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblPassBookName.Location = new System.Drawing.Point(3, 28);
            this.lblPassBookName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblPassBookName.Name = "lblPassBookName";
            this.lblPassBookName.Size = new System.Drawing.Size(92, 14);
            this.lblPassBookName.TabIndex = 2;
            this.lblPassBookName.Text = "lblPassBookName";
            this.lblPassBookName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPassBookDesc
            // 
            this.lblPassBookDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPassBookDesc.AutoSize = true;
            this.lblPassBookDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblPassBookDesc.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPassBookDesc.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblPassBookDesc.Location = new System.Drawing.Point(3, 50);
            this.lblPassBookDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblPassBookDesc.Name = "lblPassBookDesc";
            this.lblPassBookDesc.Size = new System.Drawing.Size(90, 14);
            this.lblPassBookDesc.TabIndex = 4;
            this.lblPassBookDesc.Text = "lblPassBookDesc";
            this.lblPassBookDesc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtPassBookCode
            // 
            this.txtPassBookCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassBookCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassBookCode.Location = new System.Drawing.Point(123, 3);
            this.txtPassBookCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookCode.MaxLength = 20;
            this.txtPassBookCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookCode.Name = "txtPassBookCode";
            this.txtPassBookCode.Size = new System.Drawing.Size(674, 22);
            this.txtPassBookCode.TabIndex = 1;
            this.txtPassBookCode.Tag = null;
            this.txtPassBookCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtPassBookName
            // 
            this.txtPassBookName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassBookName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassBookName.Location = new System.Drawing.Point(123, 25);
            this.txtPassBookName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookName.MaxLength = 200;
            this.txtPassBookName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPassBookName.Name = "txtPassBookName";
            this.txtPassBookName.Size = new System.Drawing.Size(674, 22);
            this.txtPassBookName.TabIndex = 3;
            this.txtPassBookName.Tag = null;
            this.txtPassBookName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtPassBookDesc
            // 
            this.txtPassBookDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassBookDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPassBookDesc.Location = new System.Drawing.Point(123, 47);
            this.txtPassBookDesc.MaxLength = 1000;
            this.txtPassBookDesc.Multiline = true;
            this.txtPassBookDesc.Name = "txtPassBookDesc";
            this.tableLayoutPanel1.SetRowSpan(this.txtPassBookDesc, 2);
            this.txtPassBookDesc.Size = new System.Drawing.Size(674, 38);
            this.txtPassBookDesc.TabIndex = 5;
            this.txtPassBookDesc.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserCreate.Location = new System.Drawing.Point(123, 88);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 8;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserUpdate.Location = new System.Drawing.Point(123, 102);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 9;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLPASS002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLPASS002View";
            this.Size = new System.Drawing.Size(800, 267);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassBookDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblPassBookCode;
        private System.Windows.Forms.Label lblPassBookName;
        private System.Windows.Forms.Label lblPassBookDesc;
        private C1.Win.C1Input.C1TextBox txtPassBookCode;
        private C1.Win.C1Input.C1TextBox txtPassBookName;
        private C1.Win.C1Input.C1TextBox txtPassBookDesc;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
    }
}
