namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLVATC002View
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLVATC002View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblVATRate = new System.Windows.Forms.Label();
            this.lblVATDefine = new System.Windows.Forms.Label();
            this.lblVATNote = new System.Windows.Forms.Label();
            this.txtVATNote = new C1.Win.C1Input.C1TextBox();
            this.cboVATDefine = new C1.Win.C1List.C1Combo();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.txtVATCode = new C1.Win.C1Input.C1TextBox();
            this.lblVATCode = new System.Windows.Forms.Label();
            this.txtVATRate = new C1.Win.C1Input.C1TextBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVATDefine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 87F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblVATRate, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblVATDefine, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblVATNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtVATNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.cboVATDefine, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtVATCode, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblVATCode, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtVATRate, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 10;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 43F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 246);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblVATRate
            // 
            this.lblVATRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVATRate.AutoSize = true;
            this.lblVATRate.BackColor = System.Drawing.Color.Transparent;
            this.lblVATRate.Font = new System.Drawing.Font("Arial", 8F);
            this.lblVATRate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblVATRate.Location = new System.Drawing.Point(3, 37);
            this.lblVATRate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblVATRate.Name = "lblVATRate";
            this.lblVATRate.Size = new System.Drawing.Size(59, 14);
            this.lblVATRate.TabIndex = 2;
            this.lblVATRate.Text = "lblVATRate";
            this.lblVATRate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblVATDefine
            // 
            this.lblVATDefine.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVATDefine.AutoSize = true;
            this.lblVATDefine.BackColor = System.Drawing.Color.Transparent;
            this.lblVATDefine.Font = new System.Drawing.Font("Arial", 8F);
            this.lblVATDefine.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblVATDefine.Location = new System.Drawing.Point(3, 13);
            this.lblVATDefine.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblVATDefine.Name = "lblVATDefine";
            this.lblVATDefine.Size = new System.Drawing.Size(68, 14);
            this.lblVATDefine.TabIndex = 0;
            this.lblVATDefine.Text = "lblVATDefine";
            this.lblVATDefine.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblVATNote
            // 
            this.lblVATNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVATNote.AutoSize = true;
            this.lblVATNote.BackColor = System.Drawing.Color.Transparent;
            this.lblVATNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblVATNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblVATNote.Location = new System.Drawing.Point(3, 61);
            this.lblVATNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblVATNote.Name = "lblVATNote";
            this.lblVATNote.Size = new System.Drawing.Size(59, 14);
            this.lblVATNote.TabIndex = 4;
            this.lblVATNote.Text = "lblVATNote";
            this.lblVATNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtVATNote
            // 
            this.txtVATNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATNote.Location = new System.Drawing.Point(90, 56);
            this.txtVATNote.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.txtVATNote.MaxLength = 1000;
            this.txtVATNote.Multiline = true;
            this.txtVATNote.Name = "txtVATNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtVATNote, 3);
            this.txtVATNote.Size = new System.Drawing.Size(707, 88);
            this.txtVATNote.TabIndex = 2;
            this.txtVATNote.Tag = null;
            // 
            // cboVATDefine
            // 
            this.cboVATDefine.AddItemSeparator = ';';
            this.cboVATDefine.Caption = "";
            this.cboVATDefine.CaptionHeight = 17;
            this.cboVATDefine.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cboVATDefine.ColumnCaptionHeight = 17;
            this.cboVATDefine.ColumnFooterHeight = 17;
            this.cboVATDefine.ColumnHeaders = false;
            this.cboVATDefine.ContentHeight = 17;
            this.cboVATDefine.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cboVATDefine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboVATDefine.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cboVATDefine.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cboVATDefine.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cboVATDefine.EditorHeight = 17;
            this.cboVATDefine.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cboVATDefine.Images.Add(((System.Drawing.Image)(resources.GetObject("cboVATDefine.Images"))));
            this.cboVATDefine.ItemHeight = 15;
            this.cboVATDefine.Location = new System.Drawing.Point(90, 8);
            this.cboVATDefine.MatchEntryTimeout = ((long)(2000));
            this.cboVATDefine.MaxDropDownItems = ((short)(5));
            this.cboVATDefine.MaxLength = 32767;
            this.cboVATDefine.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cboVATDefine.Name = "cboVATDefine";
            this.cboVATDefine.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cboVATDefine.Size = new System.Drawing.Size(707, 23);
            this.cboVATDefine.TabIndex = 0;
            this.cboVATDefine.PropBag = ((string)(resources.GetObject("cboVATDefine.PropBag")));
            this.cboVATDefine.SelChange += new System.ComponentModel.CancelEventHandler(this.cboVATDefine_SelChange);
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserUpdate.Location = new System.Drawing.Point(90, 200);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 5;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserCreate.Location = new System.Drawing.Point(90, 178);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 4;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // txtVATCode
            // 
            this.txtVATCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATCode.Location = new System.Drawing.Point(90, 145);
            this.txtVATCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.txtVATCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtVATCode.MaxLength = 20;
            this.txtVATCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtVATCode.Name = "txtVATCode";
            this.txtVATCode.ReadOnly = true;
            this.txtVATCode.Size = new System.Drawing.Size(707, 22);
            this.txtVATCode.TabIndex = 3;
            this.txtVATCode.Tag = null;
            this.txtVATCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            // 
            // lblVATCode
            // 
            this.lblVATCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVATCode.AutoSize = true;
            this.lblVATCode.BackColor = System.Drawing.Color.Transparent;
            this.lblVATCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblVATCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblVATCode.Location = new System.Drawing.Point(3, 152);
            this.lblVATCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblVATCode.Name = "lblVATCode";
            this.lblVATCode.Size = new System.Drawing.Size(64, 14);
            this.lblVATCode.TabIndex = 6;
            this.lblVATCode.Text = "lblVATName";
            this.lblVATCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtVATRate
            // 
            this.txtVATRate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVATRate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVATRate.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVATRate.Location = new System.Drawing.Point(90, 32);
            this.txtVATRate.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtVATRate.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtVATRate.MaxLength = 5;
            this.txtVATRate.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtVATRate.Name = "txtVATRate";
            this.txtVATRate.Size = new System.Drawing.Size(707, 20);
            this.txtVATRate.TabIndex = 1;
            this.txtVATRate.Tag = null;
            this.txtVATRate.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Center;
            this.txtVATRate.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtVATRate.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            this.txtVATRate.TextChanged += new System.EventHandler(this.txtVATRate_TextChanged);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLVATC002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLVATC002View";
            this.Size = new System.Drawing.Size(800, 246);
            this.Load += new System.EventHandler(this.GSMSGENLVATC002View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboVATDefine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVATRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblVATCode;
        private System.Windows.Forms.Label lblVATRate;
        private System.Windows.Forms.Label lblVATDefine;
        private System.Windows.Forms.Label lblVATNote;
        private C1.Win.C1Input.C1TextBox txtVATCode;
        private C1.Win.C1Input.C1TextBox txtVATNote;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1List.C1Combo cboVATDefine;
        private System.Windows.Forms.Label lblUserUpdate;
        private System.Windows.Forms.Label lblUserCreate;
        private C1.Win.C1Input.C1TextBox txtVATRate;
    }
}
