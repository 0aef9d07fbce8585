namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT004View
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
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkPrimary = new System.Windows.Forms.CheckBox();
            this.lblFullName = new System.Windows.Forms.Label();
            this.lblDirectphone = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.lblIM = new System.Windows.Forms.Label();
            this.txtContactFullName = new C1.Win.C1Input.C1TextBox();
            this.txtContactDirectphone = new C1.Win.C1Input.C1TextBox();
            this.txtContactExtno = new C1.Win.C1Input.C1TextBox();
            this.lblExtNo = new System.Windows.Forms.Label();
            this.txtContactMobile = new C1.Win.C1Input.C1TextBox();
            this.txtContactEmailaddress = new C1.Win.C1Input.C1TextBox();
            this.txtContactIMaddress = new C1.Win.C1Input.C1TextBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtContactTitle = new C1.Win.C1Input.C1TextBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactDirectphone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactExtno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmailaddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactIMaddress)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.chkPrimary, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFullName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDirectphone, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblMobile, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblIM, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtContactFullName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContactDirectphone, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContactExtno, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblExtNo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContactMobile, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtContactEmailaddress, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtContactIMaddress, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblTitle, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtContactTitle, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(480, 185);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // chkPrimary
            // 
            this.chkPrimary.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkPrimary.AutoSize = true;
            this.chkPrimary.Location = new System.Drawing.Point(84, 3);
            this.chkPrimary.Name = "chkPrimary";
            this.chkPrimary.Size = new System.Drawing.Size(79, 16);
            this.chkPrimary.TabIndex = 0;
            this.chkPrimary.Text = "chkPrimary";
            this.chkPrimary.UseVisualStyleBackColor = true;
            // 
            // lblFullName
            // 
            this.lblFullName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFullName.AutoSize = true;
            this.lblFullName.Location = new System.Drawing.Point(3, 26);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(60, 14);
            this.lblFullName.TabIndex = 1;
            this.lblFullName.Text = "lblFullName";
            // 
            // lblDirectphone
            // 
            this.lblDirectphone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDirectphone.AutoSize = true;
            this.lblDirectphone.Location = new System.Drawing.Point(3, 70);
            this.lblDirectphone.Name = "lblDirectphone";
            this.lblDirectphone.Size = new System.Drawing.Size(75, 14);
            this.lblDirectphone.TabIndex = 5;
            this.lblDirectphone.Text = "lblDirectphone";
            // 
            // lblMobile
            // 
            this.lblMobile.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(3, 92);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(47, 14);
            this.lblMobile.TabIndex = 9;
            this.lblMobile.Text = "lblMobile";
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(3, 114);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 14);
            this.lblEmail.TabIndex = 11;
            this.lblEmail.Text = "lblEmail";
            // 
            // lblIM
            // 
            this.lblIM.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblIM.AutoSize = true;
            this.lblIM.Location = new System.Drawing.Point(3, 136);
            this.lblIM.Name = "lblIM";
            this.lblIM.Size = new System.Drawing.Size(27, 14);
            this.lblIM.TabIndex = 13;
            this.lblIM.Text = "lblIM";
            // 
            // txtContactFullName
            // 
            this.txtContactFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactFullName, 3);
            this.txtContactFullName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactFullName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactFullName.Location = new System.Drawing.Point(84, 23);
            this.txtContactFullName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactFullName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactFullName.MaxLength = 200;
            this.txtContactFullName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactFullName.Name = "txtContactFullName";
            this.txtContactFullName.Size = new System.Drawing.Size(393, 20);
            this.txtContactFullName.TabIndex = 2;
            this.txtContactFullName.Tag = null;
            this.txtContactFullName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactDirectphone
            // 
            this.txtContactDirectphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactDirectphone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactDirectphone.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactDirectphone.Location = new System.Drawing.Point(84, 67);
            this.txtContactDirectphone.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactDirectphone.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactDirectphone.MaxLength = 200;
            this.txtContactDirectphone.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactDirectphone.Name = "txtContactDirectphone";
            this.txtContactDirectphone.Size = new System.Drawing.Size(168, 21);
            this.txtContactDirectphone.TabIndex = 6;
            this.txtContactDirectphone.Tag = null;
            this.txtContactDirectphone.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactExtno
            // 
            this.txtContactExtno.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactExtno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactExtno.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactExtno.Location = new System.Drawing.Point(309, 67);
            this.txtContactExtno.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactExtno.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactExtno.MaxLength = 200;
            this.txtContactExtno.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactExtno.Name = "txtContactExtno";
            this.txtContactExtno.Size = new System.Drawing.Size(168, 20);
            this.txtContactExtno.TabIndex = 8;
            this.txtContactExtno.Tag = null;
            this.txtContactExtno.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // lblExtNo
            // 
            this.lblExtNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblExtNo.AutoSize = true;
            this.lblExtNo.Location = new System.Drawing.Point(258, 70);
            this.lblExtNo.Name = "lblExtNo";
            this.lblExtNo.Size = new System.Drawing.Size(45, 14);
            this.lblExtNo.TabIndex = 7;
            this.lblExtNo.Text = "lblExtNo";
            // 
            // txtContactMobile
            // 
            this.txtContactMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactMobile, 3);
            this.txtContactMobile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactMobile.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactMobile.Location = new System.Drawing.Point(84, 89);
            this.txtContactMobile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactMobile.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactMobile.MaxLength = 50;
            this.txtContactMobile.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactMobile.Name = "txtContactMobile";
            this.txtContactMobile.Size = new System.Drawing.Size(393, 20);
            this.txtContactMobile.TabIndex = 10;
            this.txtContactMobile.Tag = null;
            this.txtContactMobile.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactEmailaddress
            // 
            this.txtContactEmailaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactEmailaddress, 3);
            this.txtContactEmailaddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactEmailaddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactEmailaddress.Location = new System.Drawing.Point(84, 111);
            this.txtContactEmailaddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactEmailaddress.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactEmailaddress.MaxLength = 200;
            this.txtContactEmailaddress.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactEmailaddress.Name = "txtContactEmailaddress";
            this.txtContactEmailaddress.Size = new System.Drawing.Size(393, 20);
            this.txtContactEmailaddress.TabIndex = 12;
            this.txtContactEmailaddress.Tag = null;
            this.txtContactEmailaddress.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactIMaddress
            // 
            this.txtContactIMaddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactIMaddress, 3);
            this.txtContactIMaddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactIMaddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactIMaddress.Location = new System.Drawing.Point(84, 133);
            this.txtContactIMaddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactIMaddress.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactIMaddress.MaxLength = 50;
            this.txtContactIMaddress.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactIMaddress.Name = "txtContactIMaddress";
            this.txtContactIMaddress.Size = new System.Drawing.Size(393, 20);
            this.txtContactIMaddress.TabIndex = 14;
            this.txtContactIMaddress.Tag = null;
            this.txtContactIMaddress.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 4);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 154);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(480, 31);
            this.tableLayoutPanel2.TabIndex = 15;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(162, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 21);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(243, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(3, 48);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(36, 14);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "lblTitle";
            // 
            // txtContactTitle
            // 
            this.txtContactTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactTitle, 3);
            this.txtContactTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactTitle.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactTitle.Location = new System.Drawing.Point(84, 45);
            this.txtContactTitle.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactTitle.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactTitle.MaxLength = 200;
            this.txtContactTitle.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactTitle.Name = "txtContactTitle";
            this.txtContactTitle.Size = new System.Drawing.Size(393, 20);
            this.txtContactTitle.TabIndex = 4;
            this.txtContactTitle.Tag = null;
            this.txtContactTitle.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTCT004View
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(490, 196);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT004View";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "GSMSGENLCTCT004View";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactDirectphone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactExtno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactEmailaddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactIMaddress)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Label lblMobile;
        private C1.Win.C1Input.C1Button btnOK;
        private C1.Win.C1Input.C1Button btnCancel;
        private System.Windows.Forms.Label lblExtNo;
        private C1.Win.C1Input.C1TextBox txtContactTitle;
        private C1.Win.C1Input.C1TextBox txtContactExtno;
        private C1.Win.C1Input.C1TextBox txtContactDirectphone;
        private C1.Win.C1Input.C1TextBox txtContactMobile;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.Label lblIM;
        private C1.Win.C1Input.C1TextBox txtContactIMaddress;
        private C1.Win.C1Input.C1TextBox txtContactEmailaddress;
        private System.Windows.Forms.Label lblDirectphone;
        private System.Windows.Forms.CheckBox chkPrimary;
        private System.Windows.Forms.Label lblFullName;
        private C1.Win.C1Input.C1TextBox txtContactFullName;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
    }
}
