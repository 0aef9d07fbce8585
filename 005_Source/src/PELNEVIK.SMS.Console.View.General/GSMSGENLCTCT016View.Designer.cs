namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT016View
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLCTCT016View));
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPort = new System.Windows.Forms.Label();
            this.cbContactCountry = new C1.Win.C1List.C1Combo();
            this.txtContactCity = new C1.Win.C1Input.C1TextBox();
            this.txtContactZipCode = new C1.Win.C1Input.C1TextBox();
            this.txtContactState = new C1.Win.C1Input.C1TextBox();
            this.txtContactStreet = new C1.Win.C1Input.C1TextBox();
            this.lblStreet = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.btnOK = new C1.Win.C1Input.C1Button();
            this.txtPortCity = new C1.Win.C1Input.C1TextBox();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbContactCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactZipCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactStreet)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCity)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Controls.Add(this.lblPort, 0, 6);
            this.tableLayoutPanel2.Controls.Add(this.cbContactCountry, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.txtContactCity, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtContactZipCode, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.txtContactState, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.txtContactStreet, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblStreet, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.lblCity, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblState, 0, 3);
            this.tableLayoutPanel2.Controls.Add(this.lblZipCode, 0, 4);
            this.tableLayoutPanel2.Controls.Add(this.lblCountry, 0, 5);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel1, 0, 7);
            this.tableLayoutPanel2.Controls.Add(this.txtPortCity, 1, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(409, 192);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // lblPort
            // 
            this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(3, 137);
            this.lblPort.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(36, 14);
            this.lblPort.TabIndex = 11;
            this.lblPort.Text = "lblPort";
            // 
            // cbContactCountry
            // 
            this.cbContactCountry.AddItemSeparator = ';';
            this.cbContactCountry.Caption = "";
            this.cbContactCountry.CaptionHeight = 17;
            this.cbContactCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbContactCountry.ColumnCaptionHeight = 17;
            this.cbContactCountry.ColumnFooterHeight = 17;
            this.tableLayoutPanel2.SetColumnSpan(this.cbContactCountry, 2);
            this.cbContactCountry.ContentHeight = 17;
            this.cbContactCountry.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbContactCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbContactCountry.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbContactCountry.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbContactCountry.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbContactCountry.EditorHeight = 17;
            this.cbContactCountry.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbContactCountry.Images.Add(((System.Drawing.Image)(resources.GetObject("cbContactCountry.Images"))));
            this.cbContactCountry.ItemHeight = 16;
            this.cbContactCountry.Location = new System.Drawing.Point(66, 111);
            this.cbContactCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbContactCountry.MatchEntryTimeout = ((long)(2000));
            this.cbContactCountry.MaxDropDownItems = ((short)(5));
            this.cbContactCountry.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbContactCountry.MaxLength = 32767;
            this.cbContactCountry.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbContactCountry.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbContactCountry.Name = "cbContactCountry";
            this.cbContactCountry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbContactCountry.Size = new System.Drawing.Size(340, 21);
            this.cbContactCountry.TabIndex = 4;
            this.cbContactCountry.PropBag = resources.GetString("cbContactCountry.PropBag");
            // 
            // txtContactCity
            // 
            this.txtContactCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactCity, 2);
            this.txtContactCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactCity.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactCity.Location = new System.Drawing.Point(66, 45);
            this.txtContactCity.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactCity.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactCity.MaxLength = 200;
            this.txtContactCity.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactCity.Name = "txtContactCity";
            this.txtContactCity.Size = new System.Drawing.Size(340, 20);
            this.txtContactCity.TabIndex = 1;
            this.txtContactCity.Tag = null;
            this.txtContactCity.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactZipCode
            // 
            this.txtContactZipCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactZipCode, 2);
            this.txtContactZipCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactZipCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactZipCode.Location = new System.Drawing.Point(66, 89);
            this.txtContactZipCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactZipCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactZipCode.MaxLength = 20;
            this.txtContactZipCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactZipCode.Name = "txtContactZipCode";
            this.txtContactZipCode.Size = new System.Drawing.Size(340, 20);
            this.txtContactZipCode.TabIndex = 3;
            this.txtContactZipCode.Tag = null;
            this.txtContactZipCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactState
            // 
            this.txtContactState.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactState, 2);
            this.txtContactState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactState.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactState.Location = new System.Drawing.Point(66, 67);
            this.txtContactState.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactState.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactState.MaxLength = 20;
            this.txtContactState.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactState.Name = "txtContactState";
            this.txtContactState.Size = new System.Drawing.Size(340, 20);
            this.txtContactState.TabIndex = 2;
            this.txtContactState.Tag = null;
            this.txtContactState.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContactStreet
            // 
            this.txtContactStreet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.txtContactStreet, 2);
            this.txtContactStreet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactStreet.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactStreet.Location = new System.Drawing.Point(66, 1);
            this.txtContactStreet.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactStreet.MaxLength = 200;
            this.txtContactStreet.Multiline = true;
            this.txtContactStreet.Name = "txtContactStreet";
            this.tableLayoutPanel2.SetRowSpan(this.txtContactStreet, 2);
            this.txtContactStreet.Size = new System.Drawing.Size(340, 43);
            this.txtContactStreet.TabIndex = 0;
            this.txtContactStreet.Tag = null;
            // 
            // lblStreet
            // 
            this.lblStreet.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblStreet.AutoSize = true;
            this.lblStreet.Location = new System.Drawing.Point(3, 4);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(46, 14);
            this.lblStreet.TabIndex = 0;
            this.lblStreet.Text = "lblStreet";
            // 
            // lblCity
            // 
            this.lblCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(3, 48);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 14);
            this.lblCity.TabIndex = 2;
            this.lblCity.Text = "lblCity";
            // 
            // lblState
            // 
            this.lblState.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(3, 70);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(42, 14);
            this.lblState.TabIndex = 4;
            this.lblState.Text = "lblState";
            // 
            // lblZipCode
            // 
            this.lblZipCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(3, 91);
            this.lblZipCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.Size = new System.Drawing.Size(57, 14);
            this.lblZipCode.TabIndex = 6;
            this.lblZipCode.Text = "lblZipCode";
            // 
            // lblCountry
            // 
            this.lblCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(3, 113);
            this.lblCountry.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(55, 14);
            this.lblCountry.TabIndex = 8;
            this.lblCountry.Text = "lblCountry";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel2.SetColumnSpan(this.tableLayoutPanel1, 3);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 157);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(409, 35);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(207, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(74, 20);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(127, 7);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(74, 20);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPortCity
            // 
            this.txtPortCity.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.txtPortCity.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtPortCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel2.SetColumnSpan(this.txtPortCity, 2);
            this.txtPortCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCity.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCity.Location = new System.Drawing.Point(66, 133);
            this.txtPortCity.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCity.Name = "txtPortCity";
            this.txtPortCity.Size = new System.Drawing.Size(340, 20);
            this.txtPortCity.TabIndex = 5;
            this.txtPortCity.Tag = null;
            // 
            // GSMSGENLCTCT016View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "GSMSGENLCTCT016View";
            this.Size = new System.Drawing.Size(409, 192);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbContactCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactZipCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactStreet)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCity)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label lblPort;
        private C1.Win.C1List.C1Combo cbContactCountry;
        private C1.Win.C1Input.C1TextBox txtContactCity;
        private C1.Win.C1Input.C1TextBox txtContactZipCode;
        private C1.Win.C1Input.C1TextBox txtContactState;
        private C1.Win.C1Input.C1TextBox txtContactStreet;
        private System.Windows.Forms.Label lblStreet;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.Label lblZipCode;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private C1.Win.C1Input.C1Button btnCancel;
        private C1.Win.C1Input.C1Button btnOK;
        private C1.Win.C1Input.C1TextBox txtPortCity;
    }
}
