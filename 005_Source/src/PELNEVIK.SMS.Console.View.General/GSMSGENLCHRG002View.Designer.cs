namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCHRG002View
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
            this.lblChargeCostCode = new System.Windows.Forms.Label();
            this.lblChargeCostName = new System.Windows.Forms.Label();
            this.lblChargeCostShortName = new System.Windows.Forms.Label();
            this.lblChargeCostLocalName = new System.Windows.Forms.Label();
            this.lblChargeCostDesc = new System.Windows.Forms.Label();
            this.txtChargeCostCode = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostName = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostShortName = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostLocalName = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostDesc = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostLocalName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostShortName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostLocalName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostDesc, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostShortName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostLocalName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostDesc, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 197);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblChargeCostCode
            // 
            this.lblChargeCostCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChargeCostCode.AutoSize = true;
            this.lblChargeCostCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblChargeCostCode.Location = new System.Drawing.Point(3, 3);
            this.lblChargeCostCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblChargeCostCode.Name = "lblChargeCostCode";
            this.lblChargeCostCode.Size = new System.Drawing.Size(99, 14);
            this.lblChargeCostCode.TabIndex = 0;
            this.lblChargeCostCode.Text = "lblChargeCostCode";
            // 
            // lblChargeCostName
            // 
            this.lblChargeCostName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChargeCostName.AutoSize = true;
            this.lblChargeCostName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblChargeCostName.Location = new System.Drawing.Point(3, 25);
            this.lblChargeCostName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblChargeCostName.Name = "lblChargeCostName";
            this.lblChargeCostName.Size = new System.Drawing.Size(101, 14);
            this.lblChargeCostName.TabIndex = 2;
            this.lblChargeCostName.Text = "lblChargeCostName";
            // 
            // lblChargeCostShortName
            // 
            this.lblChargeCostShortName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChargeCostShortName.AutoSize = true;
            this.lblChargeCostShortName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblChargeCostShortName.Location = new System.Drawing.Point(3, 47);
            this.lblChargeCostShortName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblChargeCostShortName.Name = "lblChargeCostShortName";
            this.lblChargeCostShortName.Size = new System.Drawing.Size(127, 14);
            this.lblChargeCostShortName.TabIndex = 4;
            this.lblChargeCostShortName.Text = "lblChargeCostShortName";
            // 
            // lblChargeCostLocalName
            // 
            this.lblChargeCostLocalName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChargeCostLocalName.AutoSize = true;
            this.lblChargeCostLocalName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblChargeCostLocalName.Location = new System.Drawing.Point(3, 69);
            this.lblChargeCostLocalName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblChargeCostLocalName.Name = "lblChargeCostLocalName";
            this.lblChargeCostLocalName.Size = new System.Drawing.Size(127, 14);
            this.lblChargeCostLocalName.TabIndex = 6;
            this.lblChargeCostLocalName.Text = "lblChargeCostLocalName";
            // 
            // lblChargeCostDesc
            // 
            this.lblChargeCostDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblChargeCostDesc.AutoSize = true;
            this.lblChargeCostDesc.Font = new System.Drawing.Font("Arial", 8F);
            this.lblChargeCostDesc.Location = new System.Drawing.Point(3, 91);
            this.lblChargeCostDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblChargeCostDesc.Name = "lblChargeCostDesc";
            this.lblChargeCostDesc.Size = new System.Drawing.Size(99, 14);
            this.lblChargeCostDesc.TabIndex = 8;
            this.lblChargeCostDesc.Text = "lblChargeCostDesc";
            // 
            // txtChargeCostCode
            // 
            this.txtChargeCostCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostCode.Location = new System.Drawing.Point(136, 1);
            this.txtChargeCostCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostCode.MaxLength = 20;
            this.txtChargeCostCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostCode.Name = "txtChargeCostCode";
            this.txtChargeCostCode.Size = new System.Drawing.Size(661, 22);
            this.txtChargeCostCode.TabIndex = 1;
            this.txtChargeCostCode.Tag = null;
            // 
            // txtChargeCostName
            // 
            this.txtChargeCostName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostName.Location = new System.Drawing.Point(136, 23);
            this.txtChargeCostName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostName.MaxLength = 200;
            this.txtChargeCostName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostName.Name = "txtChargeCostName";
            this.txtChargeCostName.Size = new System.Drawing.Size(661, 22);
            this.txtChargeCostName.TabIndex = 3;
            this.txtChargeCostName.Tag = null;
            // 
            // txtChargeCostShortName
            // 
            this.txtChargeCostShortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostShortName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostShortName.Location = new System.Drawing.Point(136, 45);
            this.txtChargeCostShortName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostShortName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostShortName.MaxLength = 20;
            this.txtChargeCostShortName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostShortName.Name = "txtChargeCostShortName";
            this.txtChargeCostShortName.Size = new System.Drawing.Size(661, 22);
            this.txtChargeCostShortName.TabIndex = 5;
            this.txtChargeCostShortName.Tag = null;
            // 
            // txtChargeCostLocalName
            // 
            this.txtChargeCostLocalName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostLocalName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostLocalName.Location = new System.Drawing.Point(136, 67);
            this.txtChargeCostLocalName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostLocalName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostLocalName.MaxLength = 200;
            this.txtChargeCostLocalName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostLocalName.Name = "txtChargeCostLocalName";
            this.txtChargeCostLocalName.Size = new System.Drawing.Size(661, 22);
            this.txtChargeCostLocalName.TabIndex = 7;
            this.txtChargeCostLocalName.Tag = null;
            // 
            // txtChargeCostDesc
            // 
            this.txtChargeCostDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostDesc.Location = new System.Drawing.Point(136, 89);
            this.txtChargeCostDesc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostDesc.MaxLength = 200;
            this.txtChargeCostDesc.Multiline = true;
            this.txtChargeCostDesc.Name = "txtChargeCostDesc";
            this.tableLayoutPanel1.SetRowSpan(this.txtChargeCostDesc, 2);
            this.txtChargeCostDesc.Size = new System.Drawing.Size(661, 43);
            this.txtChargeCostDesc.TabIndex = 9;
            this.txtChargeCostDesc.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(136, 133);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 10;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(136, 148);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 11;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCHRG002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCHRG002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostLocalName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblChargeCostCode;
        private System.Windows.Forms.Label lblChargeCostName;
        private System.Windows.Forms.Label lblChargeCostShortName;
        private System.Windows.Forms.Label lblChargeCostLocalName;
        private System.Windows.Forms.Label lblChargeCostDesc;
        private C1.Win.C1Input.C1TextBox txtChargeCostCode;
        private C1.Win.C1Input.C1TextBox txtChargeCostName;
        private C1.Win.C1Input.C1TextBox txtChargeCostShortName;
        private C1.Win.C1Input.C1TextBox txtChargeCostLocalName;
        private C1.Win.C1Input.C1TextBox txtChargeCostDesc;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
    }
}
