/*
 * Imports contacts from an Excel worksheet. The user picks a file, names a sheet, gives an
 * inclusive 1-based row range, types the column letter that holds each contact field and chooses
 * the text encoding of the workbook. On import, btnImportData_Click validates the form with
 * CheckDataBeforeImport, packs the column letters into a Hashtable keyed by field name and hands
 * it to LoadListFromExcel, which opens the book, selects the sheet and builds one Contact per row.
 * OpenExcelFile, SetWorkingSheet and GetColumnIndex report problems only by writing the shared
 * errString field, so every caller inspects that field after the call. A successful import is
 * announced through ImportExcelClicked with the rows left in listContact and list, and a cancel is
 * passed on through CancelButtonClicked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using C1.C1Excel;
using C1.Win.C1Input;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Derives from UserControlBase and overrides its Initialize, AssignedFromResource,
    /// BuildLeftPanel, BuildToolbar and DisposeForm members; all other behaviour is driven by the
    /// buttons and the Load event wired in InitializeComponent.
    /// </summary>
    class GSMSGENLCTCT013View : UserControlBase
    {
        #region Controls

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblFileName;
        private System.Windows.Forms.Label lblSheetName;
        private System.Windows.Forms.Label lblFromRow;
        private C1TextBox txtFileName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private C1TextBox txtSheetName;
        private C1TextBox txtFromRow;
        private System.Windows.Forms.Label lblTo;
        private C1TextBox txtToRow;
        private System.Windows.Forms.CheckBox chkWriteNextData;
        private C1Button btnSelectFile;
        private System.Windows.Forms.Label lblContactCode;
        private C1TextBox txtContactCode;
        private System.Windows.Forms.Label lblContactName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblEmail;
        private C1TextBox txtContactName;
        private C1TextBox txtAddress;
        private C1TextBox txtPhone;
        private C1TextBox txtFax;
        private C1TextBox txtEmail;
        private System.Windows.Forms.Label lblVatCode;
        private System.Windows.Forms.Label lblAccountCode;
        private System.Windows.Forms.Label lblCity;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblWebsite;
        private C1TextBox txtVatCode;
        private C1TextBox txtAccountCode;
        private C1TextBox txtCity;
        private C1TextBox txtPort;
        private C1TextBox txtWebsite;
        private C1Button btnImportData;
        private System.Windows.Forms.RadioButton rdoFontUnicode;
        private System.Windows.Forms.RadioButton rdoFontTCVN3;
        private System.Windows.Forms.RadioButton rdoFontVNI;
        private System.Windows.Forms.ErrorProvider errProvider;
        private C1Button btnNew;
        private C1Button btnCancel;
        private LabelLine lblFileExcel;
        private LabelLine lblMapColumns;
        private LabelLine lblFontOfFileExcel;
        private System.Windows.Forms.Label lblCountryCode;
        private C1TextBox txtCountryCode;
        private System.Windows.Forms.Label lblPIC;
        private System.Windows.Forms.Label lblNote;
        private C1TextBox txtNote;
        private C1TextBox txtPIC;
        private System.Windows.Forms.CheckBox chkAgent;

        #endregion // Controls

        #region Attribute

        /// <summary>
        /// Workbook instance created once in the constructor and reused for every import;
        /// OpenExcelFile loads each chosen file into this same object.
        /// </summary>
        private C1XLBook _Book;
        /// <summary>
        /// Sheet chosen by SetWorkingSheet and read cell by cell by GetString; it stays null until
        /// a sheet name has been found, so GetString depends on SetWorkingSheet having succeeded
        /// first.
        /// </summary>
        private XLSheet _Sheet;
        /// <summary>
        /// Accumulating result list: LoadListFromExcel appends to it when the write-next-data box
        /// is ticked, replaces it otherwise, and returns this same instance.
        /// </summary>
        public List<Contact> list;
        /// <summary>
        /// Result of the last call to LoadListFromExcel: null after a failed load, otherwise the
        /// very same object as list.
        /// </summary>
        public List<Contact> listContact;
        /// <summary>
        /// Shared error channel: OpenExcelFile, SetWorkingSheet and GetColumnIndex write a
        /// formatted message here instead of throwing, and an empty string means no error. Only
        /// SetWorkingSheet and btnImportData_Click clear it, so a message stays until one of them
        /// runs.
        /// </summary>
        public string errString = string.Empty;
        private string _CurrentPath = string.Empty;


        #endregion // attribute

        #region Ctor
        public GSMSGENLCTCT013View()
        {
            InitializeComponent();
            this._Book = new C1XLBook();
            this.list = new List<Contact>();

            // Both row boxes are formatted for int values with the "#####" pattern; the import
            // later reads their text with int.Parse.
            this.txtFromRow.FormatNumericTextbox<int>("#####");
            this.txtToRow.FormatNumericTextbox<int>("#####");
        }

        #endregion  // Ctor

        #region Designer

        /// <summary>
        /// Disposes the designer's component container before the base class releases the control
        /// itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays every control out on a 5-column, 17-row TableLayoutPanel: rows 1 to 3 hold file,
        /// sheet and row range, rows 5 to 11 the column-letter boxes, row 13 the three font radio
        /// buttons and row 15 the New, Import and Cancel buttons. Each of the fourteen
        /// column-letter boxes has MaxLength 3, so a mapping is at most three letters. Only the
        /// four buttons and the Load event are connected to handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblFileName = new System.Windows.Forms.Label();
            this.lblSheetName = new System.Windows.Forms.Label();
            this.lblFromRow = new System.Windows.Forms.Label();
            this.txtFileName = new C1TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFileExcel = new LabelLine();
            this.txtToRow = new C1TextBox();
            this.lblContactCode = new System.Windows.Forms.Label();
            this.lblContactName = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.txtAddress = new C1TextBox();
            this.txtPhone = new C1TextBox();
            this.txtEmail = new C1TextBox();
            this.txtAccountCode = new C1TextBox();
            this.txtCity = new C1TextBox();
            this.txtPort = new C1TextBox();
            this.txtSheetName = new C1TextBox();
            this.txtFromRow = new C1TextBox();
            this.txtContactCode = new C1TextBox();
            this.txtContactName = new C1TextBox();
            this.txtFax = new C1TextBox();
            this.lblVatCode = new System.Windows.Forms.Label();
            this.lblAccountCode = new System.Windows.Forms.Label();
            this.lblCity = new System.Windows.Forms.Label();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtVatCode = new C1TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.btnSelectFile = new C1Button();
            this.chkWriteNextData = new System.Windows.Forms.CheckBox();
            this.rdoFontVNI = new System.Windows.Forms.RadioButton();
            this.rdoFontTCVN3 = new System.Windows.Forms.RadioButton();
            this.rdoFontUnicode = new System.Windows.Forms.RadioButton();
            this.btnCancel = new C1Button();
            this.btnImportData = new C1Button();
            this.btnNew = new C1Button();
            this.lblMapColumns = new LabelLine();
            this.lblFontOfFileExcel = new LabelLine();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.txtWebsite = new C1TextBox();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.txtCountryCode = new C1TextBox();
            this.lblPIC = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.txtNote = new C1TextBox();
            this.txtPIC = new C1TextBox();
            this.chkAgent = new System.Windows.Forms.CheckBox();
            this.errProvider = new System.Windows.Forms.ErrorProvider();
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFileName
            // 
            this.lblFileName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFileName.AutoSize = true;
            this.lblFileName.Location = new System.Drawing.Point(3, 19);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Size = new System.Drawing.Size(60, 14);
            this.lblFileName.TabIndex = 1;
            this.lblFileName.Text = "lblFileName";
            // 
            // lblSheetName
            // 
            this.lblSheetName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblSheetName.AutoSize = true;
            this.lblSheetName.Location = new System.Drawing.Point(3, 41);
            this.lblSheetName.Name = "lblSheetName";
            this.lblSheetName.Size = new System.Drawing.Size(72, 14);
            this.lblSheetName.TabIndex = 4;
            this.lblSheetName.Text = "lblSheetName";
            // 
            // lblFromRow
            // 
            this.lblFromRow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFromRow.AutoSize = true;
            this.lblFromRow.Location = new System.Drawing.Point(3, 63);
            this.lblFromRow.Name = "lblFromRow";
            this.lblFromRow.Size = new System.Drawing.Size(70, 14);
            this.lblFromRow.TabIndex = 7;
            this.lblFromRow.Text = "lblFromRows";
            // 
            // txtFileName
            // 
            this.txtFileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtFileName, 3);
            this.txtFileName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFileName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtFileName.Location = new System.Drawing.Point(90, 16);
            this.txtFileName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtFileName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtFileName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.Size = new System.Drawing.Size(388, 21);
            this.txtFileName.TabIndex = 2;
            this.txtFileName.Tag = null;
            this.txtFileName.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.lblFileExcel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFileName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblSheetName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFromRow, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtToRow, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblContactCode, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblContactName, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblAddress, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblPhone, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblFax, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblEmail, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtAddress, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtPhone, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtEmail, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtAccountCode, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtCity, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtPort, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtFileName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtSheetName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtFromRow, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContactCode, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtContactName, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtFax, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblVatCode, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblAccountCode, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCity, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblPort, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtVatCode, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblTo, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnSelectFile, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkWriteNextData, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.rdoFontVNI, 3, 13);
            this.tableLayoutPanel1.Controls.Add(this.rdoFontTCVN3, 2, 13);
            this.tableLayoutPanel1.Controls.Add(this.rdoFontUnicode, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.btnCancel, 3, 15);
            this.tableLayoutPanel1.Controls.Add(this.btnImportData, 2, 15);
            this.tableLayoutPanel1.Controls.Add(this.btnNew, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.lblMapColumns, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblFontOfFileExcel, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.lblWebsite, 2, 10);
            this.tableLayoutPanel1.Controls.Add(this.txtWebsite, 3, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryCode, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryCode, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblPIC, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblNote, 2, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtNote, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.txtPIC, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.chkAgent, 4, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 17;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 358);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblFileExcel
            // 
            this.lblFileExcel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblFileExcel, 5);
            this.lblFileExcel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFileExcel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lblFileExcel.Location = new System.Drawing.Point(3, 1);
            this.lblFileExcel.Name = "lblFileExcel";
            this.lblFileExcel.Size = new System.Drawing.Size(594, 14);
            this.lblFileExcel.TabIndex = 0;
            this.lblFileExcel.Text = "lblFileExcel";
            // 
            // txtToRow
            // 
            this.txtToRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtToRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtToRow.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtToRow.Location = new System.Drawing.Point(338, 60);
            this.txtToRow.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtToRow.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtToRow.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtToRow.Name = "txtToRow";
            this.txtToRow.Size = new System.Drawing.Size(140, 21);
            this.txtToRow.TabIndex = 10;
            this.txtToRow.Tag = null;
            this.txtToRow.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // lblContactCode
            // 
            this.lblContactCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactCode.AutoSize = true;
            this.lblContactCode.Location = new System.Drawing.Point(3, 107);
            this.lblContactCode.Name = "lblContactCode";
            this.lblContactCode.Size = new System.Drawing.Size(79, 14);
            this.lblContactCode.TabIndex = 13;
            this.lblContactCode.Text = "lblContactCode";
            // 
            // lblContactName
            // 
            this.lblContactName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblContactName.AutoSize = true;
            this.lblContactName.Location = new System.Drawing.Point(3, 129);
            this.lblContactName.Name = "lblContactName";
            this.lblContactName.Size = new System.Drawing.Size(81, 14);
            this.lblContactName.TabIndex = 15;
            this.lblContactName.Text = "lblContactName";
            // 
            // lblAddress
            // 
            this.lblAddress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(3, 151);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(59, 14);
            this.lblAddress.TabIndex = 17;
            this.lblAddress.Text = "lblAddress";
            // 
            // lblPhone
            // 
            this.lblPhone.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(3, 173);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(47, 14);
            this.lblPhone.TabIndex = 19;
            this.lblPhone.Text = "lblPhone";
            // 
            // lblFax
            // 
            this.lblFax.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(3, 195);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(35, 14);
            this.lblFax.TabIndex = 21;
            this.lblFax.Text = "lblFax";
            // 
            // lblEmail
            // 
            this.lblEmail.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(3, 217);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 14);
            this.lblEmail.TabIndex = 23;
            this.lblEmail.Text = "lblEmail";
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAddress.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtAddress.Location = new System.Drawing.Point(90, 148);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtAddress.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtAddress.MaxLength = 3;
            this.txtAddress.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(140, 21);
            this.txtAddress.TabIndex = 18;
            this.txtAddress.Tag = null;
            this.txtAddress.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPhone.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPhone.Location = new System.Drawing.Point(90, 170);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPhone.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPhone.MaxLength = 3;
            this.txtPhone.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(140, 21);
            this.txtPhone.TabIndex = 20;
            this.txtPhone.Tag = null;
            this.txtPhone.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEmail.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtEmail.Location = new System.Drawing.Point(90, 214);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtEmail.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtEmail.MaxLength = 3;
            this.txtEmail.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(140, 21);
            this.txtEmail.TabIndex = 24;
            this.txtEmail.Tag = null;
            this.txtEmail.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtAccountCode
            // 
            this.txtAccountCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAccountCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtAccountCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtAccountCode.Location = new System.Drawing.Point(338, 126);
            this.txtAccountCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtAccountCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtAccountCode.MaxLength = 3;
            this.txtAccountCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtAccountCode.Name = "txtAccountCode";
            this.txtAccountCode.Size = new System.Drawing.Size(140, 21);
            this.txtAccountCode.TabIndex = 30;
            this.txtAccountCode.Tag = null;
            this.txtAccountCode.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtCity
            // 
            this.txtCity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCity.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCity.Location = new System.Drawing.Point(338, 148);
            this.txtCity.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCity.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCity.MaxLength = 3;
            this.txtCity.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(140, 21);
            this.txtCity.TabIndex = 32;
            this.txtCity.Tag = null;
            this.txtCity.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtPort
            // 
            this.txtPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPort.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPort.Location = new System.Drawing.Point(338, 170);
            this.txtPort.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPort.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPort.MaxLength = 3;
            this.txtPort.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(140, 21);
            this.txtPort.TabIndex = 34;
            this.txtPort.Tag = null;
            this.txtPort.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtSheetName
            // 
            this.txtSheetName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tableLayoutPanel1.SetColumnSpan(this.txtSheetName, 3);
            this.txtSheetName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSheetName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtSheetName.Location = new System.Drawing.Point(90, 38);
            this.txtSheetName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtSheetName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtSheetName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtSheetName.Name = "txtSheetName";
            this.txtSheetName.Size = new System.Drawing.Size(388, 21);
            this.txtSheetName.TabIndex = 5;
            this.txtSheetName.Tag = null;
            this.txtSheetName.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtFromRow
            // 
            this.txtFromRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFromRow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFromRow.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtFromRow.Location = new System.Drawing.Point(90, 60);
            this.txtFromRow.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtFromRow.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtFromRow.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtFromRow.Name = "txtFromRow";
            this.txtFromRow.Size = new System.Drawing.Size(140, 21);
            this.txtFromRow.TabIndex = 8;
            this.txtFromRow.Tag = null;
            this.txtFromRow.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtContactCode
            // 
            this.txtContactCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactCode.Location = new System.Drawing.Point(90, 104);
            this.txtContactCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.MaxLength = 3;
            this.txtContactCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactCode.Name = "txtContactCode";
            this.txtContactCode.Size = new System.Drawing.Size(140, 21);
            this.txtContactCode.TabIndex = 14;
            this.txtContactCode.Tag = null;
            this.txtContactCode.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtContactName
            // 
            this.txtContactName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContactName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContactName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContactName.Location = new System.Drawing.Point(90, 126);
            this.txtContactName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtContactName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.MaxLength = 3;
            this.txtContactName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(140, 21);
            this.txtContactName.TabIndex = 16;
            this.txtContactName.Tag = null;
            this.txtContactName.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtFax
            // 
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFax.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtFax.Location = new System.Drawing.Point(90, 192);
            this.txtFax.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtFax.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtFax.MaxLength = 3;
            this.txtFax.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(140, 21);
            this.txtFax.TabIndex = 22;
            this.txtFax.Tag = null;
            this.txtFax.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // lblVatCode
            // 
            this.lblVatCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblVatCode.AutoSize = true;
            this.lblVatCode.Location = new System.Drawing.Point(236, 107);
            this.lblVatCode.Name = "lblVatCode";
            this.lblVatCode.Size = new System.Drawing.Size(58, 14);
            this.lblVatCode.TabIndex = 27;
            this.lblVatCode.Text = "lblVatCode";
            // 
            // lblAccountCode
            // 
            this.lblAccountCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblAccountCode.AutoSize = true;
            this.lblAccountCode.Location = new System.Drawing.Point(236, 129);
            this.lblAccountCode.Name = "lblAccountCode";
            this.lblAccountCode.Size = new System.Drawing.Size(83, 14);
            this.lblAccountCode.TabIndex = 29;
            this.lblAccountCode.Text = "lblAccountCode";
            // 
            // lblCity
            // 
            this.lblCity.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCity.AutoSize = true;
            this.lblCity.Location = new System.Drawing.Point(236, 151);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(35, 14);
            this.lblCity.TabIndex = 31;
            this.lblCity.Text = "lblCity";
            // 
            // lblPort
            // 
            this.lblPort.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(236, 173);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(36, 14);
            this.lblPort.TabIndex = 33;
            this.lblPort.Text = "lblPort";
            // 
            // txtVatCode
            // 
            this.txtVatCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVatCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtVatCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtVatCode.Location = new System.Drawing.Point(338, 104);
            this.txtVatCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtVatCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtVatCode.MaxLength = 3;
            this.txtVatCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtVatCode.Name = "txtVatCode";
            this.txtVatCode.Size = new System.Drawing.Size(140, 21);
            this.txtVatCode.TabIndex = 28;
            this.txtVatCode.Tag = null;
            this.txtVatCode.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(236, 63);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(28, 14);
            this.lblTo.TabIndex = 9;
            this.lblTo.Text = "lblTo";
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Location = new System.Drawing.Point(484, 16);
            this.btnSelectFile.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(75, 21);
            this.btnSelectFile.TabIndex = 3;
            this.btnSelectFile.Text = "btnSelectFile";
            this.btnSelectFile.UseVisualStyleBackColor = true;
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // chkWriteNextData
            // 
            this.chkWriteNextData.AutoSize = true;
            this.chkWriteNextData.Font = new System.Drawing.Font("Arial", 8F);
            this.chkWriteNextData.Location = new System.Drawing.Point(484, 40);
            this.chkWriteNextData.Name = "chkWriteNextData";
            this.chkWriteNextData.Size = new System.Drawing.Size(112, 16);
            this.chkWriteNextData.TabIndex = 6;
            this.chkWriteNextData.Text = "chkWriteNextData";
            this.chkWriteNextData.UseVisualStyleBackColor = true;
            // 
            // rdoFontVNI
            // 
            this.rdoFontVNI.AutoSize = true;
            this.rdoFontVNI.Location = new System.Drawing.Point(338, 282);
            this.rdoFontVNI.Name = "rdoFontVNI";
            this.rdoFontVNI.Size = new System.Drawing.Size(125, 16);
            this.rdoFontVNI.TabIndex = 44;
            this.rdoFontVNI.TabStop = true;
            this.rdoFontVNI.Text = "rdoFontVNIWindows";
            this.rdoFontVNI.UseVisualStyleBackColor = true;
            // 
            // rdoFontTCVN3
            // 
            this.rdoFontTCVN3.AutoSize = true;
            this.rdoFontTCVN3.Location = new System.Drawing.Point(236, 282);
            this.rdoFontTCVN3.Name = "rdoFontTCVN3";
            this.rdoFontTCVN3.Size = new System.Drawing.Size(96, 16);
            this.rdoFontTCVN3.TabIndex = 43;
            this.rdoFontTCVN3.TabStop = true;
            this.rdoFontTCVN3.Text = "rdoFontTCVN3";
            this.rdoFontTCVN3.UseVisualStyleBackColor = true;
            // 
            // rdoFontUnicode
            // 
            this.rdoFontUnicode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rdoFontUnicode.AutoSize = true;
            this.rdoFontUnicode.Location = new System.Drawing.Point(129, 282);
            this.rdoFontUnicode.Name = "rdoFontUnicode";
            this.rdoFontUnicode.Size = new System.Drawing.Size(101, 16);
            this.rdoFontUnicode.TabIndex = 42;
            this.rdoFontUnicode.TabStop = true;
            this.rdoFontUnicode.Text = "rdoFontUnicode";
            this.rdoFontUnicode.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(338, 312);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 21);
            this.btnCancel.TabIndex = 47;
            this.btnCancel.Text = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnImportData
            // 
            this.btnImportData.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnImportData.Location = new System.Drawing.Point(246, 312);
            this.btnImportData.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(75, 21);
            this.btnImportData.TabIndex = 46;
            this.btnImportData.Text = "btnImportData";
            this.btnImportData.UseVisualStyleBackColor = true;
            this.btnImportData.Click += new System.EventHandler(this.btnImportData_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Location = new System.Drawing.Point(155, 312);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 21);
            this.btnNew.TabIndex = 45;
            this.btnNew.Text = "btnNew";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // lblMapColumns
            // 
            this.lblMapColumns.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblMapColumns, 5);
            this.lblMapColumns.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMapColumns.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lblMapColumns.Location = new System.Drawing.Point(3, 89);
            this.lblMapColumns.Name = "lblMapColumns";
            this.lblMapColumns.Size = new System.Drawing.Size(594, 14);
            this.lblMapColumns.TabIndex = 12;
            this.lblMapColumns.Text = "lblMapColumns";
            // 
            // lblFontOfFileExcel
            // 
            this.lblFontOfFileExcel.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblFontOfFileExcel, 5);
            this.lblFontOfFileExcel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblFontOfFileExcel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(74)))), ((int)(((byte)(147)))));
            this.lblFontOfFileExcel.Location = new System.Drawing.Point(3, 265);
            this.lblFontOfFileExcel.Name = "lblFontOfFileExcel";
            this.lblFontOfFileExcel.Size = new System.Drawing.Size(594, 14);
            this.lblFontOfFileExcel.TabIndex = 41;
            this.lblFontOfFileExcel.Text = "lblFontOfFileExcel";
            // 
            // lblWebsite
            // 
            this.lblWebsite.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(236, 217);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(56, 14);
            this.lblWebsite.TabIndex = 37;
            this.lblWebsite.Text = "lblWebsite";
            // 
            // txtWebsite
            // 
            this.txtWebsite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebsite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtWebsite.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtWebsite.Location = new System.Drawing.Point(338, 214);
            this.txtWebsite.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtWebsite.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtWebsite.MaxLength = 3;
            this.txtWebsite.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(140, 21);
            this.txtWebsite.TabIndex = 38;
            this.txtWebsite.Tag = null;
            this.txtWebsite.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.Location = new System.Drawing.Point(236, 195);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(80, 14);
            this.lblCountryCode.TabIndex = 35;
            this.lblCountryCode.Text = "lblCountryCode";
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryCode.Location = new System.Drawing.Point(338, 192);
            this.txtCountryCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCountryCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCountryCode.MaxLength = 3;
            this.txtCountryCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(140, 21);
            this.txtCountryCode.TabIndex = 36;
            this.txtCountryCode.Tag = null;
            this.txtCountryCode.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // lblPIC
            // 
            this.lblPIC.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPIC.AutoSize = true;
            this.lblPIC.Location = new System.Drawing.Point(3, 239);
            this.lblPIC.Name = "lblPIC";
            this.lblPIC.Size = new System.Drawing.Size(32, 14);
            this.lblPIC.TabIndex = 25;
            this.lblPIC.Text = "lblPIC";
            // 
            // lblNote
            // 
            this.lblNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblNote.AutoSize = true;
            this.lblNote.Location = new System.Drawing.Point(236, 239);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(39, 14);
            this.lblNote.TabIndex = 39;
            this.lblNote.Text = "lblNote";
            // 
            // txtNote
            // 
            this.txtNote.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtNote.Location = new System.Drawing.Point(338, 236);
            this.txtNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtNote.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtNote.MaxLength = 3;
            this.txtNote.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtNote.Name = "txtNote";
            this.txtNote.Size = new System.Drawing.Size(140, 21);
            this.txtNote.TabIndex = 40;
            this.txtNote.Tag = null;
            this.txtNote.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // txtPIC
            // 
            this.txtPIC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPIC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPIC.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPIC.Location = new System.Drawing.Point(90, 236);
            this.txtPIC.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPIC.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPIC.MaxLength = 3;
            this.txtPIC.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPIC.Name = "txtPIC";
            this.txtPIC.Size = new System.Drawing.Size(140, 21);
            this.txtPIC.TabIndex = 26;
            this.txtPIC.Tag = null;
            this.txtPIC.VisualStyleBaseStyle = VisualStyle.Office2007Blue;
            // 
            // chkAgent
            // 
            this.chkAgent.AutoSize = true;
            this.chkAgent.Font = new System.Drawing.Font("Arial", 8F);
            this.chkAgent.Location = new System.Drawing.Point(484, 62);
            this.chkAgent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkAgent.Name = "chkAgent";
            this.chkAgent.Size = new System.Drawing.Size(72, 18);
            this.chkAgent.TabIndex = 11;
            this.chkAgent.Text = "chkAgent";
            this.chkAgent.UseVisualStyleBackColor = true;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTCT013View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT013View";
            this.Size = new System.Drawing.Size(600, 358);
            this.Load += new System.EventHandler(this.GSMSGENLCTCT013View_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtFileName)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtToRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAccountCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSheetName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFromRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVatCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWebsite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion // Designer

        #region ISupportChildView Members

        /// <summary>
        /// Only fills in captions; fields, lists and the workbook keep the state the constructor
        /// gave them.
        /// </summary>
        public override void Initialize(object sender)
        {
            this.AssignedFromResource();
        }

        #endregion

        #region Private Method
        /// <summary>
        /// Replaces each designer placeholder Text with a string from ResManager; settings of the
        /// Excel file come from the Title category and contact field labels from the Caption
        /// category. Most of these keys are reused in the validation and length messages below, so
        /// a renamed key has to be changed in both places.
        /// </summary>
        protected override void AssignedFromResource()
        {
            this.lblFileExcel.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_FILEEXCEL");
            this.lblMapColumns.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_MAPCOLUMNS");
            this.lblFontOfFileExcel.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_FONT_OF_FILE_EXCEL");
            this.lblAddress.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_ADDRESS");
            this.lblCity.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_CITY");
            this.lblContactCode.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTCODE");
            this.lblContactName.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTNAME");
            this.lblEmail.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTEMAIL");
            this.lblFax.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTFAX");
            this.lblFileName.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FILENAME");
            this.lblFromRow.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FROMROW");
            this.lblPhone.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTPHONE");
            this.lblPort.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_PORT");
            this.lblSheetName.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_SHEETNAME");
            this.lblTo.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_TOROW");
            this.lblVatCode.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTVATCODE");
            this.lblAccountCode.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_ACCOUNTCODE");
            this.lblCountryCode.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_COUNTRY_CODE");
            this.lblWebsite.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTWEBSITE");
            this.lblPIC.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTPIC");
            this.lblNote.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTNOTE");
            this.chkAgent.Text = ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_CHK_AGENT");
            this.chkWriteNextData.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_WRITEDATA");
            this.rdoFontTCVN3.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FONTTCVN");
            this.rdoFontUnicode.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FONTUNICODE");
            this.rdoFontVNI.Text = ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FONTVNI");
            this.btnImportData.Text = ResManager.GetString(ResCategory.Title, "GSMS_BUTTON_IMPORTDATA");
            this.btnSelectFile.Text = ResManager.GetString(ResCategory.Title, "GSMS_BUTTON_SELECTFILE");
            this.btnNew.Text = ResManager.GetString(ResCategory.Title, "GSMS_BUTTON_NEW");
            this.btnCancel.Text = ResManager.GetString(ResCategory.Title, "GSMS_BUTTON_CANCEL");

        }

        /// <summary>
        /// Clears the links of the left panel and expands it; both calls cast the given control to
        /// LeftPanel, so the panel passed in has to be of that type.
        /// </summary>
        public override void BuildLeftPanel(System.Windows.Forms.Control panel)
        {
            LeftPanelManager.ClearAllLink((LeftPanel)panel);
            LeftPanelManager.Expand((LeftPanel)panel);
        }

        /// <summary>
        /// Builds the toolbar from the Empty schema, leaving every action of this view on its own
        /// buttons.
        /// </summary>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Empty);
        }

        /// <summary>
        /// Drops the workbook, the sheet and both contact lists, and sets both events to null so
        /// subscribers are no longer reachable through this control. list is cleared before being
        /// nulled; since listContact is usually the same object, the Clear also empties any
        /// reference the host still holds from the last import.
        /// </summary>
        protected override void DisposeForm()
        {
            this.list.Clear();
            this.list = null;

            this.listContact = null;

            this._Book = null;
            this._Sheet = null;

            this.CancelButtonClicked = null;
            this.ImportExcelClicked = null;
            GC.ReRegisterForFinalize(this);
        }
        #endregion // private method

        #region Event

        /// <summary>
        /// Unicode is the default choice, so no legacy-encoding conversion runs unless the user
        /// selects TCVN3 or VNI.
        /// </summary>
        private void GSMSGENLCTCT013View_Load(object sender, EventArgs e)
        {
            this.rdoFontUnicode.Checked = true;
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofdDialog = new OpenFileDialog();
            // One filter entry shows both .xls and .xlsx files.
            ofdDialog.Filter = "Excel file  |*.xls; *.xlsx";
            ofdDialog.ShowDialog();
            // CheckFileExists is an OpenFileDialog option that defaults to true, so this branch
            // copies FileName whether or not the dialog was confirmed; after a cancel FileName is
            // an empty string, and CheckDataBeforeImport then flags the file box.
            if (ofdDialog.CheckFileExists)
            {
                this.txtFileName.Text = ofdDialog.FileName;
            }
            else
            {
                this.txtFileName.Text = string.Empty;
            }
        }

        /// <summary>
        /// Starts over: a fresh list discards any rows kept for appending, and the file, sheet,
        /// range and column-letter boxes are blanked along with the agent flag. The font choice and
        /// the write-next-data box keep their state.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            this.list = new List<Contact>();
            this.txtFileName.Text = string.Empty;
            this.txtSheetName.Text = string.Empty;
            this.txtFromRow.Text = string.Empty;
            this.txtToRow.Text = string.Empty;
            this.txtAccountCode.Text = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.txtCity.Text = string.Empty;
            this.txtContactCode.Text = string.Empty;
            this.txtContactName.Text = string.Empty;
            this.txtEmail.Text = string.Empty;
            this.txtFax.Text = string.Empty;
            this.txtPhone.Text = string.Empty;
            this.txtPort.Text = string.Empty;
            this.txtVatCode.Text = string.Empty;
            this.txtWebsite.Text = string.Empty;
            this.txtPIC.Text = string.Empty;
            this.txtNote.Text = string.Empty;
            this.chkAgent.Checked = false;
        }

        /// <summary>
        /// Runs the whole import in order: validation, progress indicator, column map, optional
        /// confirmation for appending, the load, and a check that every contact has a code and a
        /// name before ImportExcelClicked is raised. Each early exit closes the progress indicator
        /// before any message appears; on the success path the event is raised with the indicator
        /// still shown.
        /// </summary>
        private void btnImportData_Click(object sender, EventArgs e)
        {
            #region Tạo danh sách chứa dữ liệu đọc từ Excel.

            if (CheckDataBeforeImport())
            {
                WorkingProcessHelper.Show();
                this.listContact = new List<Contact>();
                // Keys must match the lookups in LoadListFromExcel exactly, because it reads
                // config for all fourteen names and calls ToString on the result, which would fail
                // on a missing key. Each value is a trimmed column letter, and an empty string
                // marks a field that is not mapped.
                Hashtable mapField = new Hashtable();
                mapField.Add("ContactCode", this.txtContactCode.Text.Trim());
                mapField.Add("ContactName", this.txtContactName.Text.Trim());
                mapField.Add("Address", this.txtAddress.Text.Trim());
                mapField.Add("Phone", this.txtPhone.Text.Trim());
                mapField.Add("Fax", this.txtFax.Text.Trim());
                mapField.Add("Email", this.txtEmail.Text.Trim());
                mapField.Add("VatCode", this.txtVatCode.Text.Trim());
                mapField.Add("AccountCode", this.txtAccountCode.Text.Trim());
                mapField.Add("City", this.txtCity.Text.Trim());
                mapField.Add("Port", this.txtPort.Text.Trim());
                mapField.Add("CountryCode", this.txtCountryCode.Text.Trim());
                mapField.Add("Website", this.txtWebsite.Text.Trim());
                mapField.Add("PIC", this.txtPIC.Text.Trim());
                mapField.Add("Note", this.txtNote.Text.Trim());
                // Clears any message left by an earlier run, so the checks after each loading step
                // see only errors raised by this import.
                this.errString = string.Empty;
                // Appending is confirmed first; answering No ends the import with list untouched.
                if (this.chkWriteNextData.Checked && NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_CHECKWRITEDATA")) == NotifyResult.No)
                {
                    WorkingProcessHelper.Close();
                    return;
                }
                // int.Parse is reached only after CheckDataBeforeImport has parsed both row boxes
                // and found them positive. Example: From 2 and To 4 with ContactCode in column B
                // reads cells B2, B3 and B4 of the named sheet.
                listContact = this.LoadListFromExcel(this.txtFileName.Text.Trim(), this.txtSheetName.Text.Trim(), int.Parse(this.txtFromRow.Text), int.Parse(this.txtToRow.Text), mapField, this.chkWriteNextData.Checked,
                    this.rdoFontTCVN3.Checked, this.rdoFontVNI.Checked, this.chkAgent.Checked);
                // A non-empty errString means the file, the sheet or a column letter was rejected;
                // in that case LoadListFromExcel returned null before list was reset or changed.
                if (!string.IsNullOrEmpty(this.errString))
                {
                    WorkingProcessHelper.Close();
                    NotifyBoxHelper.ShowWarning(this, this.errString);
                    return;
                }
                // Null without an errString means a row failed a length or country check; those
                // problems were already reported one by one, so only the progress indicator is
                // closed.
                if (this.listContact != null)
                {
                    // LoadListFromExcel does not require the code and name cells to be filled, so
                    // empty ones are caught here; one such contact blocks the whole import. The
                    // loop covers every contact in the list, including rows kept from earlier
                    // appended imports.
                    foreach (Contact obj in listContact)
                    {
                        if (string.IsNullOrEmpty(obj.ContactCode) || string.IsNullOrEmpty(obj.ContactName))
                        {
                            WorkingProcessHelper.Close();
                            NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_INPUTDATA"));
                            return;
                        }
                    }
                    // Subscribers receive this control as the argument and can read listContact
                    // for the loaded rows.
                    if (this.ImportExcelClicked != null)
                        this.ImportExcelClicked(this);
                }
                else
                {
                    WorkingProcessHelper.Close();
                }
            }

            #endregion // Tạo danh sách chứa dữ liệu đọc từ Excel.
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The click is forwarded only when something has subscribed; otherwise the button has
            // no effect.
            if (this.CancelButtonClicked != null)
            {
                this.CancelButtonClicked(this);
            }
        }
        #endregion // Event

        #region Funtion ImportExcel

        /// <summary>
        /// Hàm mở file Excel.
        /// </summary>
        /// <param name="path">Đường dẫn file excel.. VD: d:\NetProject\QuyetDinh.xls</param>
        private void OpenExcelFile(string path)
        {
            // A missing file is reported by filling the path into the resource message; errString
            // is not cleared on success, so callers rely on it being empty beforehand.
            if (!System.IO.File.Exists(path))
            {
                errString = string.Format(ResManager.GetString(ResCategory.Error, "ERROR_FILE_NOT_FOUND"), path);
                return;
            }
            // An existing file is loaded into the shared _Book, which GetString later reads
            // through _Sheet.
            this._Book.Load(path);
        }

        /// <summary>
        /// Hàm chọn Trang Excel.
        /// </summary>
        /// <param name="sheetName"></param>
        private void SetWorkingSheet(string sheetName)
        {
            // Looks the sheet up by name in the book's collection; on a miss errString names the
            // sheet and _Sheet keeps whatever it held before.
            if (!this._Book.Sheets.Contains(sheetName))
            {
                this.errString = string.Format(ResManager.GetString(ResCategory.Error, "ERROR_SHEETNAME_NOT_EXIST"), sheetName);
                return;
            }
            // Clearing errString here also wipes any earlier message, which is why
            // LoadListFromExcel checks errString right after OpenExcelFile and before calling this
            // method.
            this.errString = string.Empty;
            this._Sheet = this._Book.Sheets[sheetName];
            // Also makes the chosen sheet the book's selected sheet.
            this._Book.Sheets.SelectedIndex = this._Book.Sheets.IndexOf(this._Sheet);
        }

        #region Column helpers
        /// <summary>
        /// Hàm lấy kiểu String của Row và ColumnName
        /// </summary>
        /// <param name="row">Row cần đưa vào (Dòng dữ liệu cần lấy).</param>
        /// <param name="colName">ColumnName cần lấy dữ liệu.. VD: C hoặc B</param>
        /// <returns></returns>
        private string GetString(int row, string colName)
        {
            // row is the 1-based number the user typed while the sheet indexer is 0-based, hence
            // row - 1; the column letter is upper-cased and turned into an index by
            // GetColumnIndex. Row 1 with column "b" reads cell [0, 1]. An empty cell gives null,
            // any other value is returned through ToString, so numeric cells arrive as text.
            if (this._Sheet[row - 1, this.GetColumnIndex(colName.ToUpper())].Value == null)
                return null;
            else
                return this._Sheet[row - 1, this.GetColumnIndex(colName.ToUpper())].Value.ToString();
        }

        /// <summary>
        /// Hàm lấy giá trị index của cột.
        /// </summary>
        /// <param name="columnName">Tên của cột phải đưa vào.. VD: AA</param>
        /// <returns>Trả về Index của cột.</returns>
        private int GetColumnIndex(string columnName)
        {
            // Turns a column letter into a 0-based index: an A to Z table worth 1 to 26 is built,
            // a single letter takes its table value, and with several letters the first counts 26
            // times its value and the rest are added. Examples: "C" is 3, returned as 2; "AA" is
            // 26 + 1 = 27, returned as 26; "IV" is 234 + 22 = 256, returned as 255.
            int index = -1;
            string[] ColumnArraY = new string[] {"A", "B", "C", "D", "E", "F", "G", "H",
			"I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X",
			"Y", "Z"};
            Hashtable hash = new Hashtable();
            for (int i = 0; i <= ColumnArraY.Length - 1; i++)
            {
                hash.Add(ColumnArraY.GetValue(i), i + 1);
            }
            // Multi-letter path; each later letter adds its plain table value to 26 times the
            // first.
            if (columnName.Length > 1)
            {
                for (int i = 0; i <= columnName.Length - 1; i++)
                {
                    string str = columnName.Substring(i, 1);
                    if (i == 0)
                    {
                        index = 26 * System.Convert.ToInt32(hash[str]);
                    }
                    else
                    {
                        index += System.Convert.ToInt32(hash[str]);
                    }
                }
            }
            else
            {
                // A single character not in the table, or an empty name, makes the Hashtable
                // return null, which Convert.ToInt32 turns into 0; the method then returns -1
                // without setting errString, which is how unmapped fields pass every check.
                index = System.Convert.ToInt32(hash[columnName]);
            }
            // Above 256, for example "IW" at 26 * 9 + 23 = 257, the message is set but the
            // out-of-range index is still returned, so callers can test either errString or the
            // returned value.
            if (index == -1 || index > 256)
                this.errString = string.Format(ResManager.GetString(ResCategory.Error, "ERROR_COLUMN_NAME_NOT_EXIST"), columnName);
            return index - 1;
        }
        #endregion // Column helpers

        /// <summary>
        /// Hàm đưa dữ liệu từ file Excel vào danh sách.
        /// </summary>
        /// <param name="excelFilePath">Đường dẫn file excel.. VD: d:\NetProject\QuyetDinh.xls</param>
        /// <param name="sheetName">Tên Sheet cần chọn.</param>
        /// <param name="beginRow">Dòng bắt đầu đưa dữ liệu vào danh sách.</param>
        /// <param name="endRow">Dòng kết thúc đưa dữ liệu vào danh sách.</param>
        /// <param name="config">Cột mapping giữa trường trong Database và nội dung trong Excel.</param>
        /// <param name="append">Ghi vào danh sách cũ (True) hay danh sách mới (False).</param>
        /// <param name="isFontTCVN3"></param>
        /// <param name="isFontVniWin"></param>
        /// <returns>Trả về danh sách.. kiểu List<Contact></returns>
        public List<Contact> LoadListFromExcel(string excelFilePath, string sheetName, int beginRow, int endRow, Hashtable config, bool append, bool isFontTCVN3, bool isFontVniWin, bool isAgent)
        {
            #region Init
            // isValid becomes false on the first row with a value over its length limit or an
            // unknown country code; that row still finishes all its field checks, reporting each
            // problem, and then the load stops.
            bool isValid = true;
            // Each of these steps reports through errString and returns null before list is reset,
            // so a bad file, sheet or column letter leaves earlier rows intact.
            this.OpenExcelFile(excelFilePath);
            if (!string.IsNullOrEmpty(this.errString))
                return null;
            this.SetWorkingSheet(sheetName);
            if (!string.IsNullOrEmpty(this.errString))
                return null;
            // GetColumnIndex is called on every mapped letter only for its errString side effect;
            // empty mappings return -1 and pass.
            IDictionaryEnumerator en = config.GetEnumerator();
            while (en.MoveNext())
            {
                this.GetColumnIndex(en.Value.ToString().ToUpper());
                if (!string.IsNullOrEmpty(this.errString))
                    return null;
            }
            // Without append the list starts empty; with it, startCount marks where this call's
            // rows begin, for example 10 rows kept from earlier give startCount 10.
            if (!append)
                this.list = new List<Contact>();
            int startCount = this.list.Count;

            #endregion // Init

            #region Code
            // Inclusive range of 1-based sheet rows; when beginRow is greater than endRow the body
            // does not run and the list is returned unchanged.
            for (int i = beginRow; i <= endRow; i++)
            {
                Contact obj = new Contact();
                // A field is read only when its column letter is non-empty, and an empty cell
                // leaves that property unset. ContactCode skips an empty string as well as null,
                // while the other fields skip only null.
                if (!string.IsNullOrEmpty(config["ContactCode"].ToString()))
                {
                    string value = this.GetString(i, config["ContactCode"].ToString());
                    if (!string.IsNullOrEmpty(value))
                    {
                        obj.ContactCode = value.Trim();
                        if (obj.ContactCode.Length > 50)
                        {
                            // The notification carries the field caption, its limit and the sheet
                            // row; processing then goes on so further problems on the same row are
                            // shown too.
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTCODE"), 50, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["ContactName"].ToString()))
                {
                    string value = this.GetString(i, config["ContactName"].ToString());
                    if (value != null)
                    {
                        // Name, address and email go through the StringHelper converter for the
                        // chosen legacy encoding, and their length limit is checked on the
                        // converted text; the other fields are stored as read.
                        if (isFontTCVN3)
                        {
                            obj.ContactName = StringHelper.ConvertTCVN3ToUnicode(value.Trim());
                        }
                        else if (isFontVniWin)
                        {
                            obj.ContactName = StringHelper.ConvertVNIToUniCode(value.Trim());
                        }
                        else
                        {
                            obj.ContactName = value.Trim();
                        }
                        if (obj.ContactName.Length > 200)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTNAME"), 200, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Address"].ToString()))
                {
                    string value = this.GetString(i, config["Address"].ToString());
                    if (value != null)
                    {
                        if (isFontTCVN3)
                        {
                            // The address text is stored in both Address and Street.
                            obj.Address = obj.Street = StringHelper.ConvertTCVN3ToUnicode(value.Trim());
                        }
                        else if (isFontVniWin)
                        {
                            obj.Address = obj.Street = StringHelper.ConvertVNIToUniCode(value.Trim());
                        }
                        else
                        {
                            obj.Address = obj.Street = value.Trim();
                        }
                        if (obj.Address.Length > 400)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_ADDRESS"), 400, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Phone"].ToString()))
                {
                    // From here on most fields read the cell twice, once to test for null and once
                    // to take the value.
                    if (this.GetString(i, config["Phone"].ToString()) != null)
                    {
                        obj.Tel = this.GetString(i, config["Phone"].ToString()).Trim();
                        if (obj.Tel.Length > 200)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTPHONE"), 200, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Fax"].ToString()))
                {
                    if (this.GetString(i, config["Fax"].ToString()) != null)
                    {
                        obj.Fax = this.GetString(i, config["Fax"].ToString()).Trim();
                        if (obj.Fax.Length > 200)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTFAX"), 200, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Email"].ToString()))
                {
                    string value = this.GetString(i, config["Email"].ToString());
                    if (value != null)
                    {
                        if (isFontTCVN3)
                        {
                            obj.Email = StringHelper.ConvertTCVN3ToUnicode(value.Trim());
                        }
                        else if (isFontVniWin)
                        {
                            obj.Email = StringHelper.ConvertVNIToUniCode(value.Trim());
                        }
                        else
                        {
                            obj.Email = value.Trim();
                        }
                        if (obj.Email.Length > 200)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTEMAIL"), 200, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["VatCode"].ToString()))
                {
                    if (this.GetString(i, config["VatCode"].ToString()) != null)
                    {
                        obj.VATcode = this.GetString(i, config["VatCode"].ToString()).Trim();
                        if (obj.VATcode.Length > 20)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTVATCODE"), 20, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["AccountCode"].ToString()))
                {
                    if (this.GetString(i, config["AccountCode"].ToString()) != null)
                    {
                        obj.AccCode = this.GetString(i, config["AccountCode"].ToString()).Trim();
                        if (obj.AccCode.Length > 20)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_ACCOUNTCODE"), 20, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["City"].ToString()))
                {
                    if (this.GetString(i, config["City"].ToString()) != null)
                    {
                        obj.City = this.GetString(i, config["City"].ToString()).Trim();
                        if (obj.City.Length > 200)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_CITY"), 200, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Port"].ToString()))
                {
                    if (this.GetString(i, config["Port"].ToString()) != null)
                    {
                        obj.Port = this.GetString(i, config["Port"].ToString()).Trim();
                        if (obj.Port.Length > 200)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_PORT"), 200, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["CountryCode"].ToString()))
                {
                    bool isError = false;
                    // Country code is not stored as text: it is looked up through DataManager and
                    // only the found country's ID is kept. Only the returned object decides the
                    // outcome, and null marks the code unknown for row i.
                    string countryCode = this.GetString(i, config["CountryCode"].ToString().Trim());
                    if (!string.IsNullOrEmpty(countryCode))
                    {
                        Country objCheck1 = DataManager.CountryGetCountryByCountryCode(ref isError, countryCode);
                        if (objCheck1 != null)
                            obj.CountryID = objCheck1.ID;
                        else
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_CHECK_COUNTRYCODE"), i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Website"].ToString()))
                {
                    if (this.GetString(i, config["Website"].ToString()) != null)
                    {
                        obj.Web = this.GetString(i, config["Website"].ToString()).Trim();
                        if (obj.Web.Length > 250)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTWEBSITE"), 250, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["PIC"].ToString()))
                {
                    if (this.GetString(i, config["PIC"].ToString()) != null)
                    {
                        obj.PIC = this.GetString(i, config["PIC"].ToString()).Trim();
                        if (obj.PIC.Length > 100)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTPIC"), 100, i));
                            isValid = false;
                        }
                    }
                }
                if (!string.IsNullOrEmpty(config["Note"].ToString()))
                {
                    if (this.GetString(i, config["Note"].ToString()) != null)
                    {
                        obj.Note = this.GetString(i, config["Note"].ToString()).Trim();
                        if (obj.Note.Length > 1000)
                        {
                            NotifyBoxHelper.ShowNotify(this, string.Format(ResManager.GetString(ResCategory.Warn, "COMMON_IMPORTEXCEL_DATA_LENGTH"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTNOTE"), 1000, i));
                            isValid = false;
                        }
                    }
                }
                // Every contact from one call gets the same agent flag from the check box, stored
                // as byte 1 for ticked and 0 otherwise.
                obj.IsAgent = Convert.ToByte(isAgent);
                if (!isValid)
                {
                    // Removes only the rows added by this call, list.Count - startCount of them,
                    // so rows kept from earlier imports survive; the failing row itself was never
                    // added. Example: startCount 10 with three new rows removes indices 10 to 12.
                    this.list.RemoveRange(startCount, this.list.Count - startCount);
                    return null;
                }
                list.Add(obj);
            }
            // Returns the list field itself, not a copy, so the caller's listContact and later
            // appends share it.
            return list;
            #endregion // Code
        }
        #endregion // Funtion ImportExcel

        #region Validate
        /// <summary>
        /// Flags every invalid box with the error provider before returning, so the user sees all
        /// problems at once. File name, sheet name, both row numbers and the ContactCode,
        /// ContactName and AccountCode columns are required; the other column boxes may be empty
        /// but must resolve to an index no higher than 255. The country-code letter is checked only
        /// later, by the column pass in LoadListFromExcel.
        /// </summary>
        private bool CheckDataBeforeImport()
        {
            // Removes icons left from the previous attempt before the checks run again.
            this.errProvider.Clear();
            bool isValid = true;
            if (string.IsNullOrEmpty(this.txtFileName.Text))
            {
                this.errProvider.SetError(this.txtFileName, ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FILENAME"));
                // Negative padding moves the error icon onto the text box itself.
                this.errProvider.SetIconPadding(this.txtFileName, -20);
                isValid = false;
            }
            if (string.IsNullOrEmpty(this.txtSheetName.Text))
            {
                this.errProvider.SetError(this.txtSheetName, ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_SHEETNAME"));
                this.errProvider.SetIconPadding(this.txtSheetName, -20);
                isValid = false;
            }
            // Rows are 1-based, so 0 or below is rejected along with an empty box.
            if (string.IsNullOrEmpty(this.txtFromRow.Text) || int.Parse(this.txtFromRow.Text) <= 0)
            {
                this.errProvider.SetError(this.txtFromRow, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL_FROMROW")));
                this.errProvider.SetIconPadding(this.txtFromRow, -20);
                isValid = false;
            }
            if (string.IsNullOrEmpty(this.txtToRow.Text) || int.Parse(this.txtToRow.Text) <= 0)
            {
                this.errProvider.SetError(this.txtToRow, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_EMPL_AGETO")));
                this.errProvider.SetIconPadding(this.txtToRow, -20);
                isValid = false;
            }
            // For a required column an empty box is an error; for an optional one GetColumnIndex
            // returns -1 and the box passes. "IV" maps to 255 and is accepted, "IW" maps to 256
            // and is rejected.
            if (string.IsNullOrEmpty(this.txtContactCode.Text) || this.GetColumnIndex(this.txtContactCode.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtContactCode, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTCODE")));
                this.errProvider.SetIconPadding(this.txtContactCode, -20);
                isValid = false;
            }
            if (string.IsNullOrEmpty(this.txtContactName.Text) || this.GetColumnIndex(this.txtContactName.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtContactName, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTNAME")));
                this.errProvider.SetIconPadding(this.txtContactName, -20);
                isValid = false;
            }
            // Optional columns from here on: an empty letter passes, only an index above 255 is
            // flagged.
            if (this.GetColumnIndex(this.txtAddress.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtAddress, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_ADDRESS")));
                this.errProvider.SetIconPadding(this.txtAddress, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtPhone.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtPhone, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTPHONE")));
                this.errProvider.SetIconPadding(this.txtPhone, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtFax.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtFax, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTFAX")));
                this.errProvider.SetIconPadding(this.txtFax, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtEmail.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtEmail, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTEMAIL")));
                this.errProvider.SetIconPadding(this.txtEmail, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtVatCode.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtVatCode, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTVATCODE")));
                this.errProvider.SetIconPadding(this.txtVatCode, -20);
                isValid = false;
            }
            // AccountCode is treated as required here even though LoadListFromExcel reads it like
            // the optional fields.
            if (string.IsNullOrEmpty(this.txtAccountCode.Text) || this.GetColumnIndex(this.txtAccountCode.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtAccountCode, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_ACCOUNTCODE")));
                this.errProvider.SetIconPadding(this.txtAccountCode, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtCity.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtCity, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACT_CITY")));
                this.errProvider.SetIconPadding(this.txtCity, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtPort.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtPort, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_PORT")));
                this.errProvider.SetIconPadding(this.txtPort, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtWebsite.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtWebsite, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTWEBSITE")));
                this.errProvider.SetIconPadding(this.txtWebsite, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtPIC.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtPIC, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTPIC")));
                this.errProvider.SetIconPadding(this.txtPIC, -20);
                isValid = false;
            }
            if (this.GetColumnIndex(this.txtNote.Text.ToUpper()) > 255)
            {
                this.errProvider.SetError(this.txtNote, string.Format(ResManager.GetString(ResCategory.Title, "GSMS_SYSTEM_IMPORTEXCEL"), ResManager.GetString(ResCategory.Caption, "GSMS_GENERAL_CONTACTNOTE")));
                this.errProvider.SetIconPadding(this.txtNote, -20);
                isValid = false;
            }
            // False if any of the checks above marked a box.
            if (!isValid)
            {
                return false;
            }
            return true;
        }
        #endregion // Validate

        #region Event
        /// <summary>
        /// Raised by btnCancel_Click with this control as the argument; DisposeForm sets it to
        /// null.
        /// </summary>
        public event Action<object> CancelButtonClicked = null;
        /// <summary>
        /// Raised by btnImportData_Click only after a load in which every contact in the list has
        /// both a code and a name.
        /// </summary>
        public event Action<object> ImportExcelClicked = null;

        #endregion // event.
    }
}
