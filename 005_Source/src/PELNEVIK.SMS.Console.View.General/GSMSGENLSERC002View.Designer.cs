namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLSERC002View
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
            this.lblServiceCode = new System.Windows.Forms.Label();
            this.txtServiceCode = new C1.Win.C1Input.C1TextBox();
            this.lblServiceName = new System.Windows.Forms.Label();
            this.txtServiceName = new C1.Win.C1Input.C1TextBox();
            this.lblServiceNote = new System.Windows.Forms.Label();
            this.txtServiceNote = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblServiceCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtServiceCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtServiceName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtServiceNote, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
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
            // lblServiceCode
            // 
            this.lblServiceCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceCode.AutoSize = true;
            this.lblServiceCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblServiceCode.Location = new System.Drawing.Point(3, 3);
            this.lblServiceCode.Name = "lblServiceCode";
            this.lblServiceCode.Size = new System.Drawing.Size(79, 14);
            this.lblServiceCode.TabIndex = 0;
            this.lblServiceCode.Text = "lblServiceCode";
            // 
            // txtServiceCode
            // 
            this.txtServiceCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtServiceCode.Location = new System.Drawing.Point(105, 1);
            this.txtServiceCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtServiceCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtServiceCode.MaxLength = 50;
            this.txtServiceCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtServiceCode.Name = "txtServiceCode";
            this.txtServiceCode.Size = new System.Drawing.Size(692, 21);
            this.txtServiceCode.TabIndex = 1;
            this.txtServiceCode.Tag = null;
            // 
            // lblServiceName
            // 
            this.lblServiceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceName.AutoSize = true;
            this.lblServiceName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblServiceName.Location = new System.Drawing.Point(3, 25);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(81, 14);
            this.lblServiceName.TabIndex = 2;
            this.lblServiceName.Text = "lblServiceName";
            // 
            // txtServiceName
            // 
            this.txtServiceName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtServiceName.Location = new System.Drawing.Point(105, 23);
            this.txtServiceName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtServiceName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtServiceName.MaxLength = 200;
            this.txtServiceName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtServiceName.Name = "txtServiceName";
            this.txtServiceName.Size = new System.Drawing.Size(692, 21);
            this.txtServiceName.TabIndex = 3;
            this.txtServiceName.Tag = null;
            // 
            // lblServiceNote
            // 
            this.lblServiceNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblServiceNote.AutoSize = true;
            this.lblServiceNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblServiceNote.Location = new System.Drawing.Point(3, 47);
            this.lblServiceNote.Name = "lblServiceNote";
            this.lblServiceNote.Size = new System.Drawing.Size(76, 14);
            this.lblServiceNote.TabIndex = 4;
            this.lblServiceNote.Text = "lblServiceNote";
            // 
            // txtServiceNote
            // 
            this.txtServiceNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtServiceNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtServiceNote.Location = new System.Drawing.Point(105, 45);
            this.txtServiceNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtServiceNote.MaxLength = 500;
            this.txtServiceNote.Multiline = true;
            this.txtServiceNote.Name = "txtServiceNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtServiceNote, 2);
            this.txtServiceNote.Size = new System.Drawing.Size(692, 43);
            this.txtServiceNote.TabIndex = 5;
            this.txtServiceNote.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(105, 89);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 6;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(105, 104);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 7;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLSERC002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLSERC002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblServiceCode;
        private C1.Win.C1Input.C1TextBox txtServiceCode;
        private System.Windows.Forms.Label lblServiceName;
        private C1.Win.C1Input.C1TextBox txtServiceName;
        private System.Windows.Forms.Label lblServiceNote;
        private C1.Win.C1Input.C1TextBox txtServiceNote;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
        private System.Windows.Forms.ErrorProvider errProvider;
    }
}
