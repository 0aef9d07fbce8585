namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT011View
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
            this.components = new System.ComponentModel.Container();
            this.lblContactCode = new System.Windows.Forms.Label();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.txtContactName = new C1.Win.C1Input.C1TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTel = new System.Windows.Forms.Label();
            this.txtContactCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactAddress = new C1.Win.C1Input.C1TextBox();
            this.txtTel = new C1.Win.C1Input.C1TextBox();
            this.txtFax = new C1.Win.C1Input.C1TextBox();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblAccountCode = new System.Windows.Forms.Label();
            this.txtContactAccCode = new C1.Win.C1Input.C1TextBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAccCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblContactCode
            // 
            this.lblContactCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactCode.AutoSize = true;
            this.lblContactCode.Location = new System.Drawing.Point(3, 4);
            this.lblContactCode.Name = "lblContactCode";
            this.lblContactCode.Size = new System.Drawing.Size(79, 14);
            this.lblContactCode.TabIndex = 0;
            this.lblContactCode.Text = "lblContactCode";
            // 
            // lblContactName
            // 
            this.lblContactName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(3, 26);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(81, 14);
            this.lblContactName.TabIndex = 4;
            this.lblContactName.Text = "lblContactName";
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(3, 62);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 14);
            this.lblAddress.TabIndex = 6;
            this.lblAddress.Text = "lblAddress";
            // 
            // txtContactName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactName, 4);
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactName.Location = new System.Drawing.Point(90, 23);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.MaxLength = 200;
            this.txtContactName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(511, 21);
            this.txtContactName.TabIndex = 5;
            this.txtContactName.Tag = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblContactCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContactName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblTel, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContactCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContactName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContactAddress, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtTel, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtFax, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFax, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblAccountCode, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContactAccCode, 4, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(604, 167);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblTel
            // 
            this.lblTel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTel.AutoSize = true;
            this.lblTel.Location = new System.Drawing.Point(3, 98);
            this.lblTel.Name = "lblTel";
            this.lblTel.Size = new System.Drawing.Size(30, 14);
            this.lblTel.TabIndex = 8;
            this.lblTel.Text = "lblTel";
            // 
            // txtContactCode
            // 
            this.txtContactCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactCode.Location = new System.Drawing.Point(90, 1);
            this.txtContactCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.MaxLength = 20;
            this.txtContactCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.Name = "txtContactCode";
            this.txtContactCode.Size = new System.Drawing.Size(208, 21);
            this.txtContactCode.TabIndex = 1;
            this.txtContactCode.Tag = null;
            // 
            // txtContactAddress
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtContactAddress, 4);
            this.txtContactAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactAddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactAddress.Location = new System.Drawing.Point(90, 45);
            this.txtContactAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactAddress.MaxLength = 200;
            this.txtContactAddress.Multiline = true;
            this.txtContactAddress.Name = "txtContactAddress";
            this.txtContactAddress.Size = new System.Drawing.Size(511, 49);
            this.txtContactAddress.TabIndex = 7;
            this.txtContactAddress.Tag = null;
            // 
            // txtTel
            // 
            this.txtTel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTel.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtTel.Location = new System.Drawing.Point(90, 95);
            this.txtTel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtTel.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtTel.MaxLength = 200;
            this.txtTel.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(208, 21);
            this.txtTel.TabIndex = 9;
            this.txtTel.Tag = null;
            // 
            // txtFax
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtFax, 2);
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtFax.Location = new System.Drawing.Point(345, 95);
            this.txtFax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtFax.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtFax.MaxLength = 200;
            this.txtFax.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(256, 22);
            this.txtFax.TabIndex = 11;
            this.txtFax.Tag = null;
            // 
            // lblFax
            // 
            this.lblFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(304, 98);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(35, 14);
            this.lblFax.TabIndex = 10;
            this.lblFax.Text = "lblFax";
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccountCode.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblAccountCode, 2);
            this.lblAccountCode.Location = new System.Drawing.Point(304, 4);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Size = new System.Drawing.Size(83, 14);
            this.lblAccountCode.TabIndex = 2;
            this.lblAccountCode.Text = "lblAccountCode";
            // 
            // txtContactAccCode
            // 
            this.txtContactAccCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactAccCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactAccCode.Location = new System.Drawing.Point(393, 1);
            this.txtContactAccCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactAccCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactAccCode.MaxLength = 20;
            this.txtContactAccCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactAccCode.Name = "txtContactAccCode";
            this.txtContactAccCode.Size = new System.Drawing.Size(208, 22);
            this.txtContactAccCode.TabIndex = 3;
            this.txtContactAccCode.Tag = null;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTCT011View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT011View";
            this.Size = new System.Drawing.Size(604, 167);
            this.Load += new System.EventHandler(this.GSMSGENLCTCT011View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactAccCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblContactCode;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.Label lblAddress;
        private C1.Win.C1Input.C1TextBox txtContactName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private C1.Win.C1Input.C1TextBox txtContactCode;
        private C1.Win.C1Input.C1TextBox txtContactAddress;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1Input.C1TextBox txtTel;
        private C1.Win.C1Input.C1TextBox txtFax;
        private System.Windows.Forms.Label lblTel;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblAccountCode;
        private C1.Win.C1Input.C1TextBox txtContactAccCode;
    }
}
