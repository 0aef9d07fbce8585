namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCRED002View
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCreditTermDuration = new System.Windows.Forms.Label();
            this.lblCreditTermNote = new System.Windows.Forms.Label();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.txtCreditTermNote = new C1.Win.C1Input.C1TextBox();
            this.txtCreditTermDuration = new C1.Win.C1Input.C1TextBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCreditTermDuration, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCreditTermNote, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtCreditTermNote, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCreditTermDuration, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(838, 200);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCreditTermDuration
            // 
            this.lblCreditTermDuration.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreditTermDuration.AutoSize = true;
            this.lblCreditTermDuration.Location = new System.Drawing.Point(3, 4);
            this.lblCreditTermDuration.Name = "lblCreditTermDuration";
            this.lblCreditTermDuration.Size = new System.Drawing.Size(108, 14);
            this.lblCreditTermDuration.TabIndex = 0;
            this.lblCreditTermDuration.Text = "lblCreditTermDuration";
            // 
            // lblCreditTermNote
            // 
            this.lblCreditTermNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCreditTermNote.AutoSize = true;
            this.lblCreditTermNote.Location = new System.Drawing.Point(3, 26);
            this.lblCreditTermNote.Name = "lblCreditTermNote";
            this.lblCreditTermNote.Size = new System.Drawing.Size(90, 14);
            this.lblCreditTermNote.TabIndex = 0;
            this.lblCreditTermNote.Text = "lblCreditTermNote";
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(117, 67);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 9;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(117, 82);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 10;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // txtCreditTermNote
            // 
            this.txtCreditTermNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCreditTermNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCreditTermNote.Location = new System.Drawing.Point(117, 23);
            this.txtCreditTermNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCreditTermNote.MaxLength = 1000;
            this.txtCreditTermNote.Multiline = true;
            this.txtCreditTermNote.Name = "txtCreditTermNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtCreditTermNote, 2);
            this.txtCreditTermNote.Size = new System.Drawing.Size(718, 43);
            this.txtCreditTermNote.TabIndex = 2;
            this.txtCreditTermNote.Tag = null;
            // 
            // txtCreditTermDuration
            // 
            this.txtCreditTermDuration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCreditTermDuration.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCreditTermDuration.Location = new System.Drawing.Point(117, 1);
            this.txtCreditTermDuration.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCreditTermDuration.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCreditTermDuration.MaxLength = 3;
            this.txtCreditTermDuration.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCreditTermDuration.Name = "txtCreditTermDuration";
            this.txtCreditTermDuration.Size = new System.Drawing.Size(718, 22);
            this.txtCreditTermDuration.TabIndex = 1;
            this.txtCreditTermDuration.Tag = null;
            this.txtCreditTermDuration.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCRED002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCRED002View";
            this.Size = new System.Drawing.Size(838, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreditTermDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCreditTermDuration;
        private System.Windows.Forms.Label lblCreditTermNote;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;
        private C1.Win.C1Input.C1TextBox txtCreditTermNote;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1.Win.C1Input.C1TextBox txtCreditTermDuration;
    }
}
