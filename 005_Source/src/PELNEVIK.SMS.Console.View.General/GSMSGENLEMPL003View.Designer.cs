namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLEMPL003View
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblStreet = new System.Windows.Forms.Label();
            this.txtStreet = new C1.Win.C1Input.C1TextBox();
            this.lblCity = new System.Windows.Forms.Label();
            this.txtCity = new C1.Win.C1Input.C1TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.txtState = new C1.Win.C1Input.C1TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.txtZipCode = new C1.Win.C1Input.C1TextBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cboCountry = new C1.Win.C1List.C1Combo();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblStreet, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtStreet, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCity, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCity, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblState, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtState, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblZipCode, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtZipCode, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblCountry, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.cboCountry, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 5);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(420, 141);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblStreet
            // 
            this.lblStreet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStreet.AutoSize = true;
            this.lblStreet.Location = new System.Drawing.Point(3, 4);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(60, 14);
            this.lblStreet.TabIndex = 0;
            this.lblStreet.Text = "lblStreet";
            // 
            // txtStreet
            // 
            this.txtStreet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStreet.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtStreet.Location = new System.Drawing.Point(84, 1);
            this.txtStreet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtStreet.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtStreet.MaxLength = 200;
            this.txtStreet.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Size = new System.Drawing.Size(333, 21);
            this.txtStreet.TabIndex = 1;
            this.txtStreet.Tag = null;
            // 
            // lblCity
            // 
            this.lblCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(3, 26);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(60, 14);
            this.lblCity.TabIndex = 2;
            this.lblCity.Text = "lblCity";
            // 
            // txtCity
            // 
            this.txtCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCity.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCity.Location = new System.Drawing.Point(84, 23);
            this.txtCity.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCity.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCity.MaxLength = 100;
            this.txtCity.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(333, 21);
            this.txtCity.TabIndex = 3;
            this.txtCity.Tag = null;
            // 
            // lblState
            // 
            this.lblState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(3, 48);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(60, 14);
            this.lblState.TabIndex = 4;
            this.lblState.Text = "lblState";
            // 
            // txtState
            // 
            this.txtState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtState.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtState.Location = new System.Drawing.Point(84, 45);
            this.txtState.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtState.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtState.MaxLength = 100;
            this.txtState.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtState.Name = "txtState";
            this.txtState.Size = new System.Drawing.Size(333, 21);
            this.txtState.TabIndex = 5;
            this.txtState.Tag = null;
            // 
            // lblZipCode
            // 
            this.lblZipCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(3, 70);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(60, 14);
            this.lblZipCode.TabIndex = 6;
            this.lblZipCode.Text = "lblZipCode";
            // 
            // txtZipCode
            // 
            this.txtZipCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtZipCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtZipCode.Location = new System.Drawing.Point(84, 67);
            this.txtZipCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtZipCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtZipCode.MaxLength = 20;
            this.txtZipCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(333, 21);
            this.txtZipCode.TabIndex = 7;
            this.txtZipCode.Tag = null;
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(3, 92);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(60, 14);
            this.lblCountry.TabIndex = 8;
            this.lblCountry.Text = "lblCountry";
            // 
            // cboCountry
            // 
            this.cboCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboCountry.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboCountry.Location = new System.Drawing.Point(84, 89);
            this.cboCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cboCountry.Name = "cboCountry";
            this.cboCountry.Size = new System.Drawing.Size(333, 21);
            this.cboCountry.TabIndex = 9;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 2);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 110);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(420, 31);
            this.tableLayoutPanel2.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(132, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(213, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLEMPL003View
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(430, 151);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLEMPL003View";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GSMSGENLEMPL003View";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCountry)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblStreet;
        private C1.Win.C1Input.C1TextBox txtStreet;
        private System.Windows.Forms.Label lblCity;
        private C1.Win.C1Input.C1TextBox txtCity;
        private System.Windows.Forms.Label lblState;
        private C1.Win.C1Input.C1TextBox txtState;
        private System.Windows.Forms.Label lblZipCode;
        private C1.Win.C1Input.C1TextBox txtZipCode;
        private System.Windows.Forms.Label lblCountry;
        private C1.Win.C1List.C1Combo cboCountry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private C1.Win.C1Input.C1Button btnOK;
        private C1.Win.C1Input.C1Button btnCancel;
    }
}
