using C1.Win.C1FlexGrid;
using C1.Win.C1Input;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.Common.GSMSCache;
using PELNEVIK.SMS.Entity.GSMS;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLPKGS002View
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
            this.lblPackageCode = new System.Windows.Forms.Label();
            this.lblPackageName = new System.Windows.Forms.Label();
            this.txtPackageCode = new C1.Win.C1Input.C1TextBox();
            this.txtPackageName = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new C1.Win.C1Input.C1TextBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 107F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblPackageCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPackageName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPackageCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPackageName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNote, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 271);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPackageCode
            // 
            this.lblPackageCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPackageCode.AutoSize = true;
            this.lblPackageCode.BackColor = System.Drawing.Color.Transparent;
            this.lblPackageCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPackageCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblPackageCode.Location = new System.Drawing.Point(3, 8);
            this.lblPackageCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblPackageCode.Name = "lblPackageCode";
            this.lblPackageCode.Size = new System.Drawing.Size(83, 14);
            this.lblPackageCode.TabIndex = 0;
            this.lblPackageCode.Text = "lblPackageCode";
            this.lblPackageCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblPackageName
            // 
            this.lblPackageName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPackageName.AutoSize = true;
            this.lblPackageName.BackColor = System.Drawing.Color.Transparent;
            this.lblPackageName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblPackageName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblPackageName.Location = new System.Drawing.Point(3, 32);
            this.lblPackageName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblPackageName.Name = "lblPackageName";
            this.lblPackageName.Size = new System.Drawing.Size(85, 14);
            this.lblPackageName.TabIndex = 2;
            this.lblPackageName.Text = "lblPackageName";
            this.lblPackageName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtPackageCode
            // 
            this.txtPackageCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPackageCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPackageCode.Location = new System.Drawing.Point(110, 3);
            this.txtPackageCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtPackageCode.MaxLength = 20;
            this.txtPackageCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtPackageCode.Name = "txtPackageCode";
            this.txtPackageCode.Size = new System.Drawing.Size(687, 22);
            this.txtPackageCode.TabIndex = 1;
            this.txtPackageCode.Tag = null;
            // 
            // txtPackageName
            // 
            this.txtPackageName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPackageName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPackageName.Location = new System.Drawing.Point(110, 27);
            this.txtPackageName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtPackageName.MaxLength = 200;
            this.txtPackageName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtPackageName.Name = "txtPackageName";
            this.txtPackageName.Size = new System.Drawing.Size(687, 22);
            this.txtPackageName.TabIndex = 3;
            this.txtPackageName.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserCreate.Location = new System.Drawing.Point(110, 102);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 6;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserUpdate.Location = new System.Drawing.Point(110, 117);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 7;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNote.AutoSize = true;
            this.lblNote.BackColor = System.Drawing.Color.Transparent;
            this.lblNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblNote.Location = new System.Drawing.Point(3, 56);
            this.lblNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(39, 14);
            this.lblNote.TabIndex = 4;
            this.lblNote.Text = "lblNote";
            this.lblNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtNote
            // 
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtNote.Location = new System.Drawing.Point(110, 51);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtNote, 2);
            this.txtNote.Size = new System.Drawing.Size(687, 42);
            this.txtNote.TabIndex = 5;
            this.txtNote.Tag = null;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLPKGS002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLPKGS002View";
            this.Size = new System.Drawing.Size(800, 271);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPackageCode;
        private Label lblPackageName;
        private C1TextBox txtPackageCode;
        private C1TextBox txtPackageName;
        private ErrorProvider errProvider;
        private Label lblUserCreate;
        private Label lblUserUpdate;
        private Label lblNote;
        private C1TextBox txtNote;
    }
}
