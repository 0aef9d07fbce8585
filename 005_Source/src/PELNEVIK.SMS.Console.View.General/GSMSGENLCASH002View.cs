/*
 * A WinForms user control for editing one cash book record: its code, name and note text boxes are
 * bound through a BindingSource to the current CashBook, with labels for created/updated details
 * and an error provider. The constructor builds the controls, creates the presenter with this
 * view, starts a blank record, then binds the text boxes and loads label texts from resources.
 * Assigning WorkingCashBook is the central step: it moves the PropertyChanged subscription to the
 * new object, points the binding source at it, and refreshes the audit labels and the Delete
 * button. Edits raise PropertyChanged, which sets DataChanged. The toolbar actions read and reset
 * DataChanged and IsCreateNew while the presenter loads, saves and deletes.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.Common;
using System.ComponentModel;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using C1.Win.C1Input;

namespace PELNEVIK.SMS.Console.View.General
{
    internal class GSMSGENLCASH002View : UserControlBase, PELNEVIK.SMS.Console.Presenter.General.Interface.IGSMSGENLCASH002View
    {
        #region Designer Member
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCashBookCode;
        private System.Windows.Forms.Label lblCashBookName;
        private System.Windows.Forms.Label lblCashBookDesc;
        private C1TextBox txtCashBookCode;
        private C1TextBox txtCashBookName;
        private C1TextBox txtCashBookDesc;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserUpdate;
        private System.Windows.Forms.Label lblUserCreate;
        #endregion

        #region Private Member
        /// <summary>
        /// Created in the constructor with this view and released in DisposeForm.
        /// </summary>
        private GSMSGENLCASH002Presenter _Presenter;
        private BindingSource _CashBookBindingSource;
        /// <summary>
        /// Backing field for WorkingCashBook; assign through the property so the event
        /// subscription, binding and toolbar stay in step.
        /// </summary>
        private CashBook _WorkingCashBook;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components owns errProvider, so this also disposes the error provider.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCashBookCode = new System.Windows.Forms.Label();
            this.lblCashBookName = new System.Windows.Forms.Label();
            this.lblCashBookDesc = new System.Windows.Forms.Label();
            this.txtCashBookCode = new C1TextBox();
            this.txtCashBookName = new C1TextBox();
            this.txtCashBookDesc = new C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCashBookCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCashBookName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblCashBookDesc, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtCashBookCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCashBookName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCashBookDesc, 1, 2);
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
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 197);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCashBookCode
            // 
            this.lblCashBookCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCashBookCode.AutoSize = true;
            this.lblCashBookCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCashBookCode.Location = new System.Drawing.Point(3, 3);
            this.lblCashBookCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCashBookCode.Name = "lblCashBookCode";
            this.lblCashBookCode.Size = new System.Drawing.Size(91, 14);
            this.lblCashBookCode.TabIndex = 0;
            this.lblCashBookCode.Text = "lblCashBookCode";
            this.lblCashBookCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCashBookName
            // 
            this.lblCashBookName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCashBookName.AutoSize = true;
            this.lblCashBookName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCashBookName.Location = new System.Drawing.Point(3, 25);
            this.lblCashBookName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCashBookName.Name = "lblCashBookName";
            this.lblCashBookName.Size = new System.Drawing.Size(93, 14);
            this.lblCashBookName.TabIndex = 2;
            this.lblCashBookName.Text = "lblCashBookName";
            this.lblCashBookName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblCashBookDesc
            // 
            this.lblCashBookDesc.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblCashBookDesc.AutoSize = true;
            this.lblCashBookDesc.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCashBookDesc.Location = new System.Drawing.Point(3, 47);
            this.lblCashBookDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCashBookDesc.Name = "lblCashBookDesc";
            this.lblCashBookDesc.Size = new System.Drawing.Size(91, 14);
            this.lblCashBookDesc.TabIndex = 4;
            this.lblCashBookDesc.Text = "lblCashBookDesc";
            this.lblCashBookDesc.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtCashBookCode
            // 
            this.txtCashBookCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCashBookCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCashBookCode.Location = new System.Drawing.Point(102, 1);
            this.txtCashBookCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCashBookCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCashBookCode.MaxLength = 20;
            this.txtCashBookCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCashBookCode.Name = "txtCashBookCode";
            this.txtCashBookCode.Size = new System.Drawing.Size(695, 22);
            this.txtCashBookCode.TabIndex = 1;
            this.txtCashBookCode.Tag = null;
            this.txtCashBookCode.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtCashBookName
            // 
            this.txtCashBookName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCashBookName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCashBookName.Location = new System.Drawing.Point(102, 23);
            this.txtCashBookName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCashBookName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtCashBookName.MaxLength = 200;
            this.txtCashBookName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtCashBookName.Name = "txtCashBookName";
            this.txtCashBookName.Size = new System.Drawing.Size(695, 22);
            this.txtCashBookName.TabIndex = 3;
            this.txtCashBookName.Tag = null;
            this.txtCashBookName.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtCashBookDesc
            // 
            this.txtCashBookDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCashBookDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCashBookDesc.Location = new System.Drawing.Point(102, 45);
            this.txtCashBookDesc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtCashBookDesc.MaxLength = 1000;
            this.txtCashBookDesc.Multiline = true;
            this.txtCashBookDesc.Name = "txtCashBookDesc";
            this.tableLayoutPanel1.SetRowSpan(this.txtCashBookDesc, 2);
            this.txtCashBookDesc.Size = new System.Drawing.Size(695, 43);
            this.txtCashBookDesc.TabIndex = 5;
            this.txtCashBookDesc.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(102, 89);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 6;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(102, 104);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 7;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCASH002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCASH002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCashBookDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Constructor
        public GSMSGENLCASH002View()
        {
            InitializeComponent();

            // The controls must exist before CreateNew clears errProvider and focuses
            // txtCashBookCode.
            _Presenter = new GSMSGENLCASH002Presenter(this);

            // Must exist before CreateNew, because the WorkingCashBook setter assigns it a
            // DataSource.
            _CashBookBindingSource = new BindingSource();

            CreateNew();
                        
            BuildDataBinding();

            AssignedFromResource();
        }

        /// <summary>
        /// GSMSGENLCASH002View_PropertyChanged
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void GSMSGENLCASH002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the bound cash book marks the view as having unsaved changes.
            DataChanged = true;
        }

        #region Overrides of UserControlBase

        protected override void AssignedFromResource()
        {
            lblCashBookCode.Text = ResManager.GetString(ResCategory.SMS, "GSMS_GENERAL_CASHCODE");
            lblCashBookName.Text = ResManager.GetString(ResCategory.SMS, "GSMS_GENERAL_CASHNAME");
            lblCashBookDesc.Text = ResManager.GetString(ResCategory.SMS, "GSMS_GENERAL_CASHNOTE");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
            _CashBookBindingSource.Dispose();
            _CashBookBindingSource = null;
            _WorkingCashBook = null;
        }
        #endregion

        #region Implementation of IComplexView<in TransactionType>

        public override void BuildLeftPanel(Control panel)
        {
           LeftPanelManager.BuildPanel(
               (Common.UI.LeftPanel)panel,
               LeftPanelType.MainForm,
               typeof(GSMSGENLCASH002View).Name);
        }

        public override void SearchData()
        {
            // Search does not run here; it opens the GSMSGENLCASH001View tab, identified by its
            // full type name.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCASH001View).FullName, "PELNEVIK.SMS.Console.View.General");
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.FVEntity);
            
            // The Delete button's state depends on the current record, so it is recomputed once
            // the toolbar exists.
            EnableDeleteButton();
        }

        public override void SaveData()
        {
            EndEditData();
            // Commits values still being edited in the text boxes to the CashBook before
            // DataChanged is checked; a change notification raised by that commit sets the flag in
            // time.
            _CashBookBindingSource.EndEdit();
            if (DataChanged)
            {
                errProvider.Clear();

                WorkingProcessHelper.Show();

                _Presenter.SaveData();

                // Paired with WorkingProcessHelper.Show above, the same pattern as in LoadData and
                // DeleteData.
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.NofityMessage, "COMMON_SAVE_SUCCESS"));

                // Reached only when the presenter's save returns, so the flag stays true if saving
                // throws.
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.NofityMessage, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.SMS, "GSMS_GENERAL_CASHBOOK");
        }

        public override void CreateNew()
        {
            // The setter resets DataChanged to false, so DataChanged is set to true below, after
            // the assignment.
            WorkingCashBook = new CashBook();

            errProvider.Clear();

            // A new record counts as changed, so a blank record can be saved without any edit.
            DataChanged = true;

            IsCreateNew = true;

            txtCashBookCode.Focus();
        }

        public override void CopyData()
        {
            // The other fields are kept. Clearing the ID makes EnableDeleteButton turn Delete off,
            // and the code has to be entered again.
            WorkingCashBook.ID = Guid.Empty;

            WorkingCashBook.CashBookCode = string.Empty;
            
            // The audit labels are hidden because the copy has never been saved; UpdateInformation
            // is not called here.
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;
            
            errProvider.Clear();

            DataChanged = true;

            IsCreateNew = true;

            EnableDeleteButton();

            // Makes the text boxes reread the values that were changed directly on the object.
            _CashBookBindingSource.ResetBindings(false);
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();

            // The setter rebinds the record and refreshes the labels and the Delete button;
            // DataChanged is cleared again below after the load.
            WorkingCashBook = _Presenter.LoadData(id);

            WorkingProcessHelper.AmountItemInPool--;

            errProvider.Clear();

            DataChanged = false;

            IsCreateNew = false;
        }

        public override void DeleteData()
        {
            // The record is deleted only on a Yes answer; any other result leaves it unchanged.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.NofityMessage, "COMMON_DELETE_CURRENT_ASK"))
                == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                
                _Presenter.DeleteCashBook();

                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.NofityMessage, "COMMON_DELETE_SUCCESS"));
               
                // After deleting, the form starts a blank record. Its empty ID turns Delete off.
                CreateNew();
            }
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion
        #endregion

        #region Private Methods

        /// <summary>
        /// Enable Disable Button Delete
        /// </summary>
        private void EnableDeleteButton()
        {
            bool isEnableDelete = false;

            if (WorkingCashBook != null)
            {
                // Delete is allowed only for a saved record (non-empty ID) whose isDelete equals
                // the numeric value of BoolStatus.IsInactive. Example: a fresh CashBook has
                // Guid.Empty, so Delete stays disabled.
                isEnableDelete = WorkingCashBook.ID != Guid.Empty && WorkingCashBook.isDelete == (byte)BoolStatus.IsInactive.GetHashCode();
            }

            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnableDelete);
        }

        /// <summary>
        /// Update User created, modified information
        /// </summary>
        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate,
                 WorkingCashBook.UserCreate, WorkingCashBook.UserUpdate,
                 WorkingCashBook.DateCreate, WorkingCashBook.DateUpdate);
        }

        /// <summary>
        /// BuildDataBinding
        /// </summary>
        private void BuildDataBinding()
        {
            txtCashBookCode.SetUpBinding(_CashBookBindingSource, "Text", "CashBookCode", BindingHelper.DataType.String);
            txtCashBookName.SetUpBinding(_CashBookBindingSource, "Text", "CashBookName", BindingHelper.DataType.String);
            txtCashBookDesc.SetUpBinding(_CashBookBindingSource, "Text", "Note", BindingHelper.DataType.String);
        }

        /// <summary>
        /// UpdateBindingDataSource
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingCashBook != null)
            {
                // Removing before adding leaves one subscription if the same object is bound
                // again. With the handler detached during the DataSource assignment, it cannot set
                // DataChanged at that point.
                WorkingCashBook.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCASH002View_PropertyChanged);

                _CashBookBindingSource.DataSource = WorkingCashBook;

                WorkingCashBook.PropertyChanged += new PropertyChangedEventHandler(GSMSGENLCASH002View_PropertyChanged);
            }
        }
        #endregion

        #region Public Property

        public CashBook WorkingCashBook
        {
            get { return _WorkingCashBook; }
            set
            {
                // Detaches from the outgoing record so edits to a discarded object no longer set
                // DataChanged.
                if (_WorkingCashBook != null)
                {
                    _WorkingCashBook.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCASH002View_PropertyChanged);
                }

                DataChanged = false;

                _WorkingCashBook = value;

                UpdateBindingDataSource();

                UpdateInformation();

                EnableDeleteButton();
            }
        }

        /// <summary>
        /// Set to true by edits, CreateNew and CopyData. Set to false by the WorkingCashBook
        /// setter, LoadData and a completed save.
        /// </summary>
        public bool DataChanged { get; set; }

        /// <summary>
        /// Set to true by CreateNew and CopyData, and to false by LoadData.
        /// </summary>
        public bool IsCreateNew { get; set; }
        #endregion
    }
}
