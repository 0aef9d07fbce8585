namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCURR001View
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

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
            this.grdCurrencyList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblCurrencyCode = new System.Windows.Forms.Label();
            this.lblCurrencyName = new System.Windows.Forms.Label();
            this.lblCurrencyNote = new System.Windows.Forms.Label();
            this.txtCurrencyCode = new C1.Win.C1Input.C1TextBox();
            this.txtCurrencyName = new C1.Win.C1Input.C1TextBox();
            this.txtCurrencyNote = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.lblCurrencyDigit = new System.Windows.Forms.Label();
            this.txtCurrencyDigit = new C1.Win.C1Input.C1TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrencyList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDigit)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 143F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.grdCurrencyList, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCurrencyDigit, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCurrencyDigit, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 689);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grdCurrencyList
            // 
            this.grdCurrencyList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.SetColumnSpan(this.grdCurrencyList, 2);
            this.grdCurrencyList.ConfigurationFile = "Configurations\\GSMSGENLCURR001.xml";
            this.grdCurrencyList.DataSource = null;
            this.grdCurrencyList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdCurrencyList.Location = new System.Drawing.Point(3, 169);
            this.grdCurrencyList.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.grdCurrencyList.Name = "grdCurrencyList";
            this.grdCurrencyList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.GSMS;
            this.grdCurrencyList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.ScrollByRowColumn;
            this.grdCurrencyList.Size = new System.Drawing.Size(794, 517);
            this.grdCurrencyList.TabIndex = 9;
            this.grdCurrencyList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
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
            this.lblCurrencyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.lblCurrencyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.lblCurrencyNote.TabIndex = 6;
            this.lblCurrencyNote.Text = "lblCurrencyNote";
            this.lblCurrencyNote.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCurrencyCode
            // 
            this.txtCurrencyCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyCode.Location = new System.Drawing.Point(146, 3);
            this.txtCurrencyCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyCode.MaxLength = 20;
            this.txtCurrencyCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyCode.Name = "txtCurrencyCode";
            this.txtCurrencyCode.Size = new System.Drawing.Size(651, 22);
            this.txtCurrencyCode.TabIndex = 1;
            this.txtCurrencyCode.Tag = null;
            this.txtCurrencyCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtCurrencyName
            // 
            this.txtCurrencyName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyName.Location = new System.Drawing.Point(146, 27);
            this.txtCurrencyName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyName.MaxLength = 200;
            this.txtCurrencyName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyName.Name = "txtCurrencyName";
            this.txtCurrencyName.Size = new System.Drawing.Size(651, 22);
            this.txtCurrencyName.TabIndex = 3;
            this.txtCurrencyName.Tag = null;
            this.txtCurrencyName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtCurrencyNote
            // 
            this.txtCurrencyNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyNote.Location = new System.Drawing.Point(146, 75);
            this.txtCurrencyNote.MaxLength = 200;
            this.txtCurrencyNote.Multiline = true;
            this.txtCurrencyNote.Name = "txtCurrencyNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtCurrencyNote, 3);
            this.txtCurrencyNote.Size = new System.Drawing.Size(651, 66);
            this.txtCurrencyNote.TabIndex = 7;
            this.txtCurrencyNote.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.BackColor = System.Drawing.Color.Transparent;
            this.chkShowMarkDeletedData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(146, 147);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 18);
            this.chkShowMarkDeletedData.TabIndex = 8;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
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
            this.lblCurrencyDigit.TabIndex = 4;
            this.lblCurrencyDigit.Text = "lblCurrencyDigit";
            this.lblCurrencyDigit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCurrencyDigit
            // 
            this.txtCurrencyDigit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCurrencyDigit.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCurrencyDigit.Location = new System.Drawing.Point(146, 51);
            this.txtCurrencyDigit.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyDigit.MaxLength = 1;
            this.txtCurrencyDigit.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCurrencyDigit.Name = "txtCurrencyDigit";
            this.txtCurrencyDigit.Size = new System.Drawing.Size(651, 22);
            this.txtCurrencyDigit.TabIndex = 5;
            this.txtCurrencyDigit.Tag = null;
            this.txtCurrencyDigit.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // GSMSGENLCURR001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCURR001View";
            this.Size = new System.Drawing.Size(800, 689);
            this.Load += new System.EventHandler(this.GSMSGENLCURR001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCurrencyList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCurrencyDigit)).EndInit();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdCurrencyList;
		private System.Windows.Forms.Label lblCurrencyCode;
		private System.Windows.Forms.Label lblCurrencyName;
		private System.Windows.Forms.Label lblCurrencyNote;
		private System.Windows.Forms.Label lblCurrencyDigit;
        private C1.Win.C1Input.C1TextBox txtCurrencyCode;
        private C1.Win.C1Input.C1TextBox txtCurrencyName;
        private C1.Win.C1Input.C1TextBox txtCurrencyDigit;
        private C1.Win.C1Input.C1TextBox txtCurrencyNote;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;
    }
}
