namespace PELNEVIK.SMS.Console.View.General
{
    partial class GSMSGENLCTCT006View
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
            this.lblContactCode = new System.Windows.Forms.Label();
            this.txtContactCode = new C1.Win.C1Input.C1TextBox();
            this.lblContactName = new System.Windows.Forms.Label();
            this.txtContactName = new C1.Win.C1Input.C1TextBox();
            this.btnSearch = new C1.Win.C1Input.C1Button();
            this.grdContactList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new C1.Win.C1Input.C1Button();
            this.btnCancel = new C1.Win.C1Input.C1Button();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblContactCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContactCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContactName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContactName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSearch, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.grdContactList, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 5);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(520, 360);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblContactCode
            // 
            this.lblContactCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactCode.AutoSize = true;
            this.lblContactCode.Location = new System.Drawing.Point(3, 4);
            this.lblContactCode.Name = "lblContactCode";
            this.lblContactCode.Size = new System.Drawing.Size(84, 14);
            this.lblContactCode.TabIndex = 0;
            this.lblContactCode.Text = "lblContactCode";
            // 
            // txtContactCode
            // 
            this.txtContactCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactCode.Location = new System.Drawing.Point(93, 1);
            this.txtContactCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.MaxLength = 50;
            this.txtContactCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.Name = "txtContactCode";
            this.txtContactCode.Size = new System.Drawing.Size(343, 21);
            this.txtContactCode.TabIndex = 1;
            this.txtContactCode.Tag = null;
            // 
            // lblContactName
            // 
            this.lblContactName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(3, 28);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(86, 14);
            this.lblContactName.TabIndex = 2;
            this.lblContactName.Text = "lblContactName";
            // 
            // txtContactName
            // 
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactName.Location = new System.Drawing.Point(93, 23);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.MaxLength = 200;
            this.txtContactName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(343, 21);
            this.txtContactName.TabIndex = 3;
            this.txtContactName.Tag = null;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(442, 23);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 21);
            this.btnSearch.TabIndex = 4;
            this.btnSearch.Text = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = true;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // grdContactList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdContactList, 3);
            this.grdContactList.ConfigurationFile = "Configurations\\GSMSGENLCTCT006.xml";
            this.grdContactList.DataSource = null;
            this.grdContactList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdContactList.IsDeletedCheckboxColumn = false;
            this.grdContactList.Location = new System.Drawing.Point(3, 51);
            this.grdContactList.Name = "grdContactList";
            this.grdContactList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.Program;
            this.grdContactList.Size = new System.Drawing.Size(514, 275);
            this.grdContactList.TabIndex = 5;
            this.grdContactList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.grdContactList_RowDblClick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel2, 3);
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.btnOK, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnCancel, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 329);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(520, 31);
            this.tableLayoutPanel2.TabIndex = 6;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(182, 7);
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
            this.btnCancel.Location = new System.Drawing.Point(263, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLCTCT006View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(530, 370);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT006View";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GSMSGENLCTCT006View";
            this.Load += new System.EventHandler(this.GSMSGENLCTCT006View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdContactList)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblContactCode;
        private C1.Win.C1Input.C1TextBox txtContactCode;
        private System.Windows.Forms.Label lblContactName;
        private C1.Win.C1Input.C1TextBox txtContactName;
        private C1.Win.C1Input.C1Button btnSearch;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdContactList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private C1.Win.C1Input.C1Button btnOK;
        private C1.Win.C1Input.C1Button btnCancel;
    }
}
