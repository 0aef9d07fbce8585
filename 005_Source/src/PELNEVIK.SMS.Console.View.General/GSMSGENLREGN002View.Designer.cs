namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLREGN002View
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblRegionCode = new System.Windows.Forms.Label();
            this.lblRegionName = new System.Windows.Forms.Label();
            this.lblRegionNote = new System.Windows.Forms.Label();
            this.txtRegionCode = new C1.Win.C1Input.C1TextBox();
            this.txtRegionName = new C1.Win.C1Input.C1TextBox();
            this.txtRegionNote = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblRegionCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRegionCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtRegionName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtRegionNote, 1, 2);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 159);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblRegionCode
            // 
            this.lblRegionCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegionCode.AutoSize = true;
            this.lblRegionCode.Location = new System.Drawing.Point(3, 3);
            this.lblRegionCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblRegionCode.Name = "lblRegionCode";
            this.lblRegionCode.Size = new System.Drawing.Size(75, 14);
            this.lblRegionCode.TabIndex = 0;
            this.lblRegionCode.Text = "lblRegionCode";
            // 
            // lblRegionName
            // 
            this.lblRegionName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegionName.AutoSize = true;
            this.lblRegionName.Location = new System.Drawing.Point(3, 25);
            this.lblRegionName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblRegionName.Name = "lblRegionName";
            this.lblRegionName.Size = new System.Drawing.Size(77, 14);
            this.lblRegionName.TabIndex = 2;
            this.lblRegionName.Text = "lblRegionName";
            // 
            // lblRegionNote
            // 
            this.lblRegionNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblRegionNote.AutoSize = true;
            this.lblRegionNote.Location = new System.Drawing.Point(3, 47);
            this.lblRegionNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblRegionNote.Name = "lblRegionNote";
            this.lblRegionNote.Size = new System.Drawing.Size(72, 14);
            this.lblRegionNote.TabIndex = 4;
            this.lblRegionNote.Text = "lblRegionNote";
            // 
            // txtRegionCode
            // 
            this.txtRegionCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtRegionCode.Location = new System.Drawing.Point(86, 1);
            this.txtRegionCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtRegionCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtRegionCode.MaxLength = 20;
            this.txtRegionCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtRegionCode.Name = "txtRegionCode";
            this.txtRegionCode.Size = new System.Drawing.Size(711, 21);
            this.txtRegionCode.TabIndex = 1;
            this.txtRegionCode.Tag = null;
            // 
            // txtRegionName
            // 
            this.txtRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtRegionName.Location = new System.Drawing.Point(86, 23);
            this.txtRegionName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtRegionName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtRegionName.MaxLength = 200;
            this.txtRegionName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtRegionName.Name = "txtRegionName";
            this.txtRegionName.Size = new System.Drawing.Size(711, 21);
            this.txtRegionName.TabIndex = 3;
            this.txtRegionName.Tag = null;
            // 
            // txtRegionNote
            // 
            this.txtRegionNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtRegionNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtRegionNote.Location = new System.Drawing.Point(86, 45);
            this.txtRegionNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtRegionNote.MaxLength = 1000;
            this.txtRegionNote.Multiline = true;
            this.txtRegionNote.Name = "txtRegionNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtRegionNote, 2);
            this.txtRegionNote.Size = new System.Drawing.Size(711, 43);
            this.txtRegionNote.TabIndex = 5;
            this.txtRegionNote.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(86, 89);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 8;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(86, 104);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 9;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLREGN002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLREGN002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 162);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegionNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblRegionCode;
        private System.Windows.Forms.Label lblRegionName;
        private System.Windows.Forms.Label lblRegionNote;
        private C1.Win.C1Input.C1TextBox txtRegionCode;
        private C1.Win.C1Input.C1TextBox txtRegionName;
        private C1.Win.C1Input.C1TextBox txtRegionNote;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserUpdate;
        private System.Windows.Forms.Label lblUserCreate;
    }
}
