/*
 * Shows a list of contacts in a grid and lets the user save them, drop rows marked for deletion,
 * clear the list or go back. The list constructor stores the list, binds it to the grid through
 * AutoLoad and then closes the working-progress display. Saving goes through the presenter, which
 * receives this view when it is built. SaveData returns the contacts that failed, and every grid
 * row with a matching ContactCode gets the pink "Error" style. The "Error" and "NonError" styles
 * are created in AutoLoad, so they exist only after AutoLoad has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;
using C1.Win.C1Input;

using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;



namespace PELNEVIK.SMS.Console.View.General
{
    internal class GSMSGENLCTCT015View : UserControlBase, IGSMSGENLCTCT015View
    {

        #region Field
        private GSMSGENLCTCT015Presenter _Presenter;
        /// <summary>
        /// The grid's data source. The Clear button replaces it and DisposeForm sets it to null.
        /// </summary>
        private List<Contact> _WorkingContactList;

        private IContainer components;
        private C1FlexGridEx grdImportExcelContact;
        private TableLayoutPanel tableLayoutPanel1;
        private C1Button btnClear;
        private C1Button btnSave;
        private C1Button btnBack;
        private ErrorProvider errProvider;
        private C1Button btnDelete;
        #endregion



        #region Event handler

        public event Action<object> BackButtonClicked;
        #endregion



        #region Method

        public GSMSGENLCTCT015View()
        {
            this.InitializeComponent();

            // Built after InitializeComponent so that the controls already exist when the
            // presenter gets this view.
            this._Presenter = new GSMSGENLCTCT015Presenter(this);

            // Gán title
            this.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_MENU_IMPORTEXCELCONTACT");

            // Khởi tạo View
            this.Initialize(this);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the controls, presenter and captions are
        /// ready before the list is bound.
        /// </summary>
        public GSMSGENLCTCT015View(List<Contact> list)
            : this()
        {
            this._WorkingContactList = list;

            this.AutoLoad();

            // Closes the progress display only after the grid has been bound.
            WorkingProcessHelper.Close();
        }

        /// <summary>
        /// Hàm này nhận 1 đối tượng this của chính UserControl đó <br/>
        /// Dùng để hiển thị chữ theo ngôn ngữ
        /// </summary>
        /// <param name="sender">Đối tượng this của chính UserControl đang thực thi</param>
        public override void Initialize(object sender)
        {
            // Hiển thị language
            this.AssignedFromResource();
        }

        protected override void AssignedFromResource()
        {
            this.btnClear.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_BUTTON_CLEAR");
            this.btnBack.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_BUTTON_BACK");
            this.btnSave.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_BUTTON_SAVE");
            this.btnDelete.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_BUTTON_DELETE");
        }

        /// <summary>
        /// Khởi tạo LeftPanel cho control
        /// </summary>
        /// <param name="panel">LeftPanel cần khởi tạo</param>
        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.ClearAllLink(panel as Common.UI.LeftPanel);

            // Hiển thị các nhóm đang bị ẩn
            LeftPanelManager.Expand(panel as Common.UI.LeftPanel);
        }

        /// <summary>
        /// Khởi tạo Toolbar cho control
        /// </summary>
        /// <param name="toolStrip">Toolbar cần khởi tạo</param>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.GSMSGENLCTCT015);
        }

        /// <summary>
        /// Hiển thị dữ liệu lên lưới hoặc Form khi mới mở Form
        /// </summary>
        public override void AutoLoad()
        {
            this.grdImportExcelContact.DataSource = this._WorkingContactList;

            // The save handler and ClearError look these styles up by name, so AutoLoad must run
            // before either of them.
            this.grdImportExcelContact.Styles.Add("Error").BackColor = Color.Pink;
            this.grdImportExcelContact.Styles.Add("NonError").BackColor = Color.White;
        }


        /// <summary>
        /// Hiển thị lỗi khi thực hiện save không thành công
        /// </summary>
        /// <param name="transactionError">Đối tượng mang thông tin lỗi</param>
        public override void ShowNotifyError(PELNEVIK.Libs.Entity.TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(this.errProvider, this, transactionError);
        }

        /// <summary>
        /// Dispose Form đảm bảo thu hồi hết các tài nguyên mà Form đã chiếm
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            this._WorkingContactList = null;

            System.GC.ReRegisterForFinalize(this);
        }

        private void GSMSGENLCTCT015View_Load(object sender, EventArgs e)
        {
        }

        private void ClearError()
        {
            // Starts at 1 to skip row 0, the grid's header row, and resets every data row to
            // white.
            for (Int32 i = 1; i < this.grdImportExcelContact.Rows.Count; i++)
            {
                this.grdImportExcelContact.Rows[i].Style = this.grdImportExcelContact.Styles["NonError"];
            }
        }


        #endregion


        #region event handle

        private void btnSave_Click(object sender, EventArgs e)
        {
            List<Contact> listSaveFail;
            // An empty list shows the "no data changed" notice without calling the presenter or
            // showing progress.
            if (this.WorkingContactList.Count > 0)
            {
                WorkingProcessHelper.Show();
                // The returned list holds the contacts that were not saved, and the notice below
                // reports them as duplicate codes.
                listSaveFail = this._Presenter.SaveData();

                if (listSaveFail.Count > 0)
                {
                    // Each failed contact is checked against every data row, so 3 failures over 50
                    // rows make 150 comparisons. Matching rows turn pink. Rows that did not fail
                    // keep their current style, because nothing resets them here.
                    listSaveFail.ForEach(contact =>
                    {
                        for (Int32 i = 1; i < this.grdImportExcelContact.Rows.Count; i++)
                        {
                            Contact item = (Contact)this.grdImportExcelContact.Rows[i].DataSource;
                            if (String.Compare(item.ContactCode, contact.ContactCode) == 0)
                                this.grdImportExcelContact.Rows[i].Style = this.grdImportExcelContact.Styles["Error"];
                        }

                    });

                    // Both outcomes lower the pool count here to pair with the Show above, rather
                    // than calling Close.
                    WorkingProcessHelper.AmountItemInPool--;
                    NotifyBoxHelper.ShowNotify(this, NotifyType.Error, NotifyButton.OK, "", ResManager.GetString(ResCategory.Common, "COMMON_SAVE_DUPLICATE_CODE"), "");
                }
                else
                {
                    WorkingProcessHelper.AmountItemInPool--;
                    NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));
                }

            }
            else
            {
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
            // Focus returns to the grid in every branch, including the empty-list case.
            this.grdImportExcelContact.Focus();
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            // With no subscriber, clicking Back does nothing.
            if (this.BackButtonClicked != null)
            {
                this.BackButtonClicked(this);
            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // A new list is assigned rather than emptying the old one, so the list passed to the
            // constructor keeps its contacts. WorkingContactList then returns the new empty list.
            this._WorkingContactList = new List<Contact>();
            this.grdImportExcelContact.DataSource = this._WorkingContactList;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Collects the ids of the rows the user flagged as deleted. If the check returns
            // false, nothing is removed.
            List<Guid> deletedIdList = this.grdImportExcelContact.GetIsDeletedIdList<Contact>();

            if (!MethodsHelper.CheckDataForDelete(this, deletedIdList))
            {
                return;
            }

            // The success notice comes first, and then the flagged rows leave the grid and its
            // bound list. The presenter is not called, so the rows are removed only from the data
            // shown here.
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
            this.grdImportExcelContact.RemoveIsDeleteRows<Contact>();
        }

        #endregion



        #region Property

        public List<Contact> WorkingContactList
        {
            get { return _WorkingContactList; }
            // Assigning this property does not rebind the grid. The grid keeps showing whatever
            // list it was last given.
            set { this._WorkingContactList = value; }
        }

        #endregion



        #region Designer

        protected override void Dispose(bool disposing)
        {
            // The error provider is registered with the components container, so disposing the
            // container also disposes it.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid spans all six columns of row 1. The four buttons sit in the fixed 80-pixel
        /// columns 1 to 4, and the two 50% columns on either side keep the buttons centred.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.grdImportExcelContact = new C1FlexGridEx();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.btnClear = new C1Button();
            this.btnSave = new C1Button();
            this.btnBack = new C1Button();
            this.btnDelete = new C1Button();
            this.errProvider = new ErrorProvider(this.components);
            ((ISupportInitialize)this.grdImportExcelContact).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)this.errProvider).BeginInit();
            this.SuspendLayout();
            // 
            // grdImportExcelContact
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdImportExcelContact, 6);
            this.grdImportExcelContact.ConfigurationFile = "Configurations\\GSMSGENLCTCT015.xml";
            this.grdImportExcelContact.DataSource = null;
            this.grdImportExcelContact.Dock = DockStyle.Fill;
            this.grdImportExcelContact.Location = new Point(3, 13);
            this.grdImportExcelContact.Name = "grdImportExcelContact";
            this.grdImportExcelContact.ResCategory = ResCategory.Grid;
            this.grdImportExcelContact.Size = new Size(782, 310);
            this.grdImportExcelContact.TabIndex = 12;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.grdImportExcelContact, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnClear, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnBack, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnDelete, 4, 2);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new Size(788, 370);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // btnClear
            // 
            this.btnClear.Dock = DockStyle.Fill;
            this.btnClear.Location = new Point(237, 327);
            this.btnClear.Margin = new Padding(3, 1, 3, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new Size(74, 21);
            this.btnClear.TabIndex = 22;
            this.btnClear.Text = "btnClear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new EventHandler(this.btnClear_Click);
            // 
            // btnSave
            // 
            this.btnSave.Dock = DockStyle.Fill;
            this.btnSave.Location = new Point(317, 327);
            this.btnSave.Margin = new Padding(3, 1, 3, 0);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(74, 21);
            this.btnSave.TabIndex = 22;
            this.btnSave.Text = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnBack
            // 
            this.btnBack.Dock = DockStyle.Fill;
            this.btnBack.Location = new Point(397, 327);
            this.btnBack.Margin = new Padding(3, 1, 3, 0);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(74, 21);
            this.btnBack.TabIndex = 22;
            this.btnBack.Text = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new EventHandler(this.btnBack_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Dock = DockStyle.Fill;
            this.btnDelete.Location = new Point(477, 327);
            this.btnDelete.Margin = new Padding(3, 1, 3, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(74, 21);
            this.btnDelete.TabIndex = 23;
            this.btnDelete.Text = "btnDelete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTCT015View
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTCT015View";
            this.Size = new Size(788, 370);
            this.Load += new EventHandler(this.GSMSGENLCTCT015View_Load);
            ((ISupportInitialize)this.grdImportExcelContact).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((ISupportInitialize)this.errProvider).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
