namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCURR002View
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
            this.lblCurrencyCode = new System.Windows.Forms.Label();
            this.lblCurrencyName = new System.Windows.Forms.Label();
            this.lblCurrencyNote = new System.Windows.Forms.Label();
            this.txtCurrencyCode = new C1.Win.C1Input.C1TextBox();
            this.txtCurrencyName = new C1.Win.C1Input.C1TextBox();
            this.txtCurrencyNote = new C1.Win.C1Input.C1TextBox();
            this.lblCurrencyDigit = new System.Windows.Forms.Label();
            this.txtCurrencyDigit = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDigit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 146F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyDigit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyDigit, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 9;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 345);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCurrencyCode
            // 
            this.lblCurrencyCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrencyCode.AutoSize = true;
            this.lblCurrencyCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCurrencyCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCurrencyCode.Location = new System.Drawing.Point(3, 8);
            this.lblCurrencyCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCurrencyCode.Name = "lblCurrencyCode";
            this.lblCurrencyCode.Size = new System.Drawing.Size(87, 14);
            this.lblCurrencyCode.TabIndex = 0;
            this.lblCurrencyCode.Text = "lblCurrencyCode";
            this.lblCurrencyCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCurrencyName
            // 
            this.lblCurrencyName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrencyName.AutoSize = true;
            this.lblCurrencyName.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCurrencyName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCurrencyName.Location = new System.Drawing.Point(3, 32);
            this.lblCurrencyName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCurrencyName.Name = "lblCurrencyName";
            this.lblCurrencyName.Size = new System.Drawing.Size(89, 14);
            this.lblCurrencyName.TabIndex = 2;
            this.lblCurrencyName.Text = "lblCurrencyName";
            this.lblCurrencyName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCurrencyNote
            // 
            this.lblCurrencyNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrencyNote.AutoSize = true;
            this.lblCurrencyNote.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCurrencyNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCurrencyNote.Location = new System.Drawing.Point(3, 80);
            this.lblCurrencyNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCurrencyNote.Name = "lblCurrencyNote";
            this.lblCurrencyNote.Size = new System.Drawing.Size(84, 14);
            this.lblCurrencyNote.TabIndex = 10;
            this.lblCurrencyNote.Text = "lblCurrencyNote";
            this.lblCurrencyNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtCurrencyCode
            // 
            this.txtCurrencyCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyCode.Location = new System.Drawing.Point(149, 3);
            this.txtCurrencyCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyCode.MaxLength = 20;
            this.txtCurrencyCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.Size = new System.Drawing.Size(648, 22);
            this.txtCurrencyCode.TabIndex = 1;
            this.txtCurrencyCode.Tag = null;
            this.txtCurrencyCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtCurrencyName
            // 
            this.txtCurrencyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyName.Location = new System.Drawing.Point(149, 27);
            this.txtCurrencyName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyName.MaxLength = 200;
            this.txtCurrencyName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyName.Name = "txtCurrencyName";
            this.txtCurrencyName.Size = new System.Drawing.Size(648, 22);
            this.txtCurrencyName.TabIndex = 3;
            this.txtCurrencyName.Tag = null;
            this.txtCurrencyName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtCurrencyNote
            // 
            this.txtCurrencyNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyNote.Location = new System.Drawing.Point(149, 75);
            this.txtCurrencyNote.MaxLength = 200;
            this.txtCurrencyNote.Multiline = true;
            this.txtCurrencyNote.Name = "txtCurrencyNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtCurrencyNote, 3);
            this.txtCurrencyNote.Size = new System.Drawing.Size(648, 66);
            this.txtCurrencyNote.TabIndex = 11;
            this.txtCurrencyNote.Tag = null;
            // 
            // lblCurrencyDigit
            // 
            this.lblCurrencyDigit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCurrencyDigit.AutoSize = true;
            this.lblCurrencyDigit.BackColor = System.Drawing.Color.Transparent;
            this.lblCurrencyDigit.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCurrencyDigit.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCurrencyDigit.Location = new System.Drawing.Point(3, 56);
            this.lblCurrencyDigit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCurrencyDigit.Name = "lblCurrencyDigit";
            this.lblCurrencyDigit.Size = new System.Drawing.Size(82, 14);
            this.lblCurrencyDigit.TabIndex = 8;
            this.lblCurrencyDigit.Text = "lblCurrencyDigit";
            this.lblCurrencyDigit.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtCurrencyDigit
            // 
            this.txtCurrencyDigit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyDigit.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyDigit.Location = new System.Drawing.Point(149, 51);
            this.txtCurrencyDigit.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyDigit.MaxLength = 1;
            this.txtCurrencyDigit.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyDigit.Name = "txtCurrencyDigit";
            this.txtCurrencyDigit.Size = new System.Drawing.Size(648, 22);
            this.txtCurrencyDigit.TabIndex = 9;
            this.txtCurrencyDigit.Tag = null;
            this.txtCurrencyDigit.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserCreate.Location = new System.Drawing.Point(149, 144);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 12;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserUpdate.Location = new System.Drawing.Point(149, 159);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 13;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCURR002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCURR002View";
            this.Size = new System.Drawing.Size(800, 345);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDigit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCurrencyCode;
        private System.Windows.Forms.Label lblCurrencyName;
        private System.Windows.Forms.Label lblCurrencyNote;
        private System.Windows.Forms.Label lblCurrencyDigit;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1Input.C1TextBox txtCurrencyCode;
        private C1.Win.C1Input.C1TextBox txtCurrencyName;
        private C1.Win.C1Input.C1TextBox txtCurrencyNote;
        private C1.Win.C1Input.C1TextBox txtCurrencyDigit;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
    }
}
