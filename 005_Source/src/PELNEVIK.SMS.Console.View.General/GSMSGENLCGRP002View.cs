/*
 * A WinForms user control for viewing and editing one group-of-contacts record: its code, name and
 * note text boxes are bound through a BindingSource to a GroupOfContact, and small labels show who
 * created and last updated it. The WorkingGroupOfContact setter is where the record is swapped: it
 * moves the PropertyChanged subscription, rebinds, refreshes the audit labels and sets the Delete
 * button state. DataChanged is raised by any property change on the record and by CreateNew or
 * CopyData, and SaveData calls the presenter only while it is true. The toolbar action overrides
 * (save, new, copy, delete, search, load by id) delegate data work to a presenter built with this
 * view.
 */
using System;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// UI class to view/edit the information about a group of contacts. 
    /// Can be used to create new group of contacts as well.
    /// </summary>
    internal class GSMSGENLCGRP002View : UserControlBase, IGSMSGENLCGRP002View
    {
        #region Private members

        /// <summary>
        /// Created with this view; its SaveData and DeleteGroupOfContact calls take no arguments.
        /// </summary>
        private GSMSGENLCGRP002Presenter _Presenter;
        /// <summary>
        /// Its DataSource is replaced whenever the working record changes, while the text-box
        /// bindings on it are built once in the constructor.
        /// </summary>
        private BindingSource _GroupOfContactBindingSource;
        private GroupOfContact _WorkingGroupOfContact;

        #endregion

        #region Public properties

        public GroupOfContact WorkingGroupOfContact
        {
            get { return _WorkingGroupOfContact; }
            set
            {
                // Detaching from the outgoing record stops its later edits from marking this form
                // as changed.
                if (_WorkingGroupOfContact != null)
                {
                    _WorkingGroupOfContact.PropertyChanged -= GSMSGENLCGRP002View_PropertyChanged;
                }
                // Cleared before rebinding; CreateNew sets it back to true afterwards.
                DataChanged = false;
                _WorkingGroupOfContact = value;
                UpdateBindingDataSource();
                UpdateInformation();
                //Check Enable Delete button
                EnableDeleteButton();
            }
        }

        #endregion

        #region IGSMSGENLCGRP002View Members

        public bool IsCreateNew { get; set; }
        public bool DataChanged { get; set; }

        #endregion

        #region Constructor

        public GSMSGENLCGRP002View()
        {
            // The presenter and binding source must exist before CreateNew, because the record
            // setter rebinds through _GroupOfContactBindingSource. CreateNew runs before
            // BuildDataBinding, so the source already holds a record when the bindings are
            // attached.
            InitializeComponent();

            _Presenter = new GSMSGENLCGRP002Presenter(this);

            _GroupOfContactBindingSource = new BindingSource();

            CreateNew();

            BuildDataBinding();

            AssignedFromResource();
        }

        #endregion

        #region Private / Public methods

        /// <summary>
        /// Any property change on the bound record marks the form as changed.
        /// </summary>
        private void GSMSGENLCGRP002View_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        protected override void AssignedFromResource()
        {

            lblGroupCode.Text = ResManager.GetString(ResCategory.GSMSResource, "GSMS_GENERAL_CGRPCODE");
            lblGroupName.Text = ResManager.GetString(ResCategory.GSMSResource, "GSMS_GENERAL_CGRPNAME");
            lblGroupNote.Text = ResManager.GetString(ResCategory.GSMSResource, "GSMS_GENERAL_CGRPNOTE");
        }

        /// <summary>
        /// Releases the presenter, binding source and working record held by this view.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _GroupOfContactBindingSource.Dispose();
            _GroupOfContactBindingSource = null;
            _WorkingGroupOfContact = null;

            GC.ReRegisterForFinalize(this);
        }

        public override void BuildLeftPanel(Control panel)
        {
            View.Common.LeftPanelManager.BuildPanel(
                panel as View.Common.UI.LeftPanel, DummyData.LeftPanelType.TreePanel,
                typeof(GSMSGENLCGRP002View).Name);
        }

        /// <summary>
        /// Pending text-box edits are committed first, which can raise PropertyChanged and set
        /// DataChanged. For example, text typed into the name box before Save is clicked still
        /// counts as a change. DataChanged is cleared only after the presenter call and the success
        /// notice have run.
        /// </summary>
        public override void SaveData()
        {
            EndEditData();
            _GroupOfContactBindingSource.EndEdit();

            if (DataChanged == true)
            {
                errProvider.Clear();

                //Show working form
                WorkingProcessHelper.Show();

                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;

                //Show notification message
                NotifyBoxHelper.ShowNotify(this,
                     ResManager.GetString(ResCategory.GSMSMessage, "COMMON_SAVE_SUCCESS"));

                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(
                    this, ResManager.GetString(
                    ResCategory.GSMSMessage, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        /// <summary>
        /// Delete state is applied again once the toolbar has been built from its schema.
        /// </summary>
        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.OneRecordType);
            EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GSMSResource, "GSMS_GENERAL_CGRP");
        }

        /// <summary>
        /// The setter resets DataChanged to false, so it is set to true afterwards to let an
        /// untouched new record be saved.
        /// </summary>
        public override void CreateNew()
        {
            WorkingGroupOfContact = new GroupOfContact();
            errProvider.Clear();
            IsCreateNew = true;
            DataChanged = true;

            txtGroupCode.Focus();
        }

        /// <summary>
        /// Keeps the current field values but clears ID and GroupCode, so the next save treats the
        /// record as new. EnableDeleteButton then disables Delete because the ID is empty, and
        /// ResetBindings(false) makes the bound controls re-read values without rebuilding their
        /// schema.
        /// </summary>
        public override void CopyData()
        {
            WorkingGroupOfContact.ID = Guid.Empty;
            WorkingGroupOfContact.GroupCode = string.Empty;
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;
            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            _GroupOfContactBindingSource.ResetBindings(false);
        }

        public override void DeleteData()
        {
            // Anything other than a Yes answer leaves the record untouched.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(
                ResCategory.GSMSMessage, "COMMON_DELETE_CURRENT_ASK")) != NotifyResult.Yes)
                return;

            //Show working form
            WorkingProcessHelper.Show();

            _Presenter.DeleteGroupOfContact();

            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(
                ResCategory.GSMSMessage, "COMMON_DELETE_SUCCESS"));

            // After a delete the form starts again with a blank new record.
            CreateNew();
        }

        /// <summary>
        /// Opens the GSMSGENLCGRP001View tab.
        /// </summary>
        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCGRP001View).FullName,
                "PELNEVIK.SMS.Console.View.General", null);
        }

        /// <summary>
        /// The setter clears DataChanged, and IsCreateNew is set to false so that later saves treat
        /// the record as existing.
        /// </summary>
        public override void LoadData(Guid id)
        {
            //Show working form
            WorkingProcessHelper.Show();

            WorkingGroupOfContact = _Presenter.LoadData(id);

            WorkingProcessHelper.AmountItemInPool--;

            errProvider.Clear();
            IsCreateNew = false;
            DataChanged = false;
        }

        public override void ShowNotifyError(Libs.Entity.TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        /// <summary>
        /// Delete is enabled only for a record with a non-empty ID whose isDelete byte equals the
        /// underlying value of BoolStatus.No. A freshly created record has Guid.Empty, and a null
        /// record keeps the default false, so Delete stays disabled in both cases.
        /// </summary>
        private void EnableDeleteButton()
        {
            // Check Enable Delete button
            //   - If new record: Disable
            //   - Else : Enable
            bool enableDelete = false;
            if (WorkingGroupOfContact != null)
            {
                enableDelete = ((WorkingGroupOfContact.ID != Guid.Empty)
                    && (WorkingGroupOfContact.isDelete == (byte)BoolStatus.No.GetHashCode()));
            }

            //Enable Delete button
            ToolbarManager.EnableToolbarItem(DummyData.ToolbarActionType.Delete,
                enableDelete);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate,
                WorkingGroupOfContact.UserCreate, WorkingGroupOfContact.UserUpdate,
                WorkingGroupOfContact.DateCreate, WorkingGroupOfContact.DateUpdate);
        }

        #region Data binding methods
        /// <summary>
        /// Unsubscribing before subscribing means repeated calls for the same record attach the
        /// handler only once.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingGroupOfContact == null)
                return;
            WorkingGroupOfContact.PropertyChanged -= GSMSGENLCGRP002View_PropertyChanged;
            _GroupOfContactBindingSource.DataSource = WorkingGroupOfContact;
            WorkingGroupOfContact.PropertyChanged += GSMSGENLCGRP002View_PropertyChanged;
        }

        /// <summary>
        /// The member names are passed as strings and must match the GroupOfContact property names.
        /// </summary>
        private void BuildDataBinding()
        {
            //Group code binding.
            BindingHelper.SetUpBinding(txtGroupCode, _GroupOfContactBindingSource, "Text", "GroupCode",
                BindingHelper.DataType.String);

            //Group name binding.
            BindingHelper.SetUpBinding(txtGroupName, _GroupOfContactBindingSource, "Text", "GroupName",
                BindingHelper.DataType.String);

            //Group note binding.
            BindingHelper.SetUpBinding(txtGroupNote, _GroupOfContactBindingSource, "Text", "Note",
                BindingHelper.DataType.String);
        }
        #endregion
        #endregion

        private void lblGroupName_Click(object sender, EventArgs e)
        {

        }

        private void lblGroupCode_Click(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblGroupCode;
        private System.Windows.Forms.Label lblGroupName;
        private System.Windows.Forms.Label lblGroupNote;
        private C1.Win.C1Input.C1TextBox txtGroupCode;
        private C1.Win.C1Input.C1TextBox txtGroupName;
        private C1.Win.C1Input.C1TextBox txtGroupNote;
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserCreate;
        private System.Windows.Forms.Label lblUserUpdate;

        /// <summary>
        /// Disposes the designer component container, which owns errProvider.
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
        /// Lays out a two-column table with seven rows: code, name and note in rows 0 to 2, with
        /// the note box spanning two rows, and the audit labels in rows 4 and 5. Input is capped at
        /// 20, 200 and 1000 characters respectively.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblGroupCode = new System.Windows.Forms.Label();
            this.lblGroupName = new System.Windows.Forms.Label();
            this.lblGroupNote = new System.Windows.Forms.Label();
            this.txtGroupCode = new C1.Win.C1Input.C1TextBox();
            this.txtGroupName = new C1.Win.C1Input.C1TextBox();
            this.txtGroupNote = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblGroupCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGroupNote, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtGroupNote, 1, 2);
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
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 197);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblGroupCode
            // 
            this.lblGroupCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupCode.AutoSize = true;
            this.lblGroupCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblGroupCode.Location = new System.Drawing.Point(3, 3);
            this.lblGroupCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblGroupCode.Name = "lblGroupCode";
            this.lblGroupCode.Size = new System.Drawing.Size(72, 14);
            this.lblGroupCode.TabIndex = 0;
            this.lblGroupCode.Text = "lblGroupCode";
            this.lblGroupCode.Click += new System.EventHandler(this.lblGroupCode_Click);
            // 
            // lblGroupName
            // 
            this.lblGroupName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblGroupName.Location = new System.Drawing.Point(3, 25);
            this.lblGroupName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(74, 14);
            this.lblGroupName.TabIndex = 2;
            this.lblGroupName.Text = "lblGroupName";
            this.lblGroupName.Click += new System.EventHandler(this.lblGroupName_Click);
            // 
            // lblGroupNote
            // 
            this.lblGroupNote.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblGroupNote.AutoSize = true;
            this.lblGroupNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblGroupNote.Location = new System.Drawing.Point(3, 47);
            this.lblGroupNote.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblGroupNote.Name = "lblGroupNote";
            this.lblGroupNote.Size = new System.Drawing.Size(69, 14);
            this.lblGroupNote.TabIndex = 4;
            this.lblGroupNote.Text = "lblGroupNote";
            // 
            // txtGroupCode
            // 
            this.txtGroupCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGroupCode.Location = new System.Drawing.Point(83, 1);
            this.txtGroupCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtGroupCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtGroupCode.MaxLength = 20;
            this.txtGroupCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGroupCode.Name = "txtGroupCode";
            this.txtGroupCode.Size = new System.Drawing.Size(714, 22);
            this.txtGroupCode.TabIndex = 1;
            this.txtGroupCode.Tag = null;
            // 
            // txtGroupName
            // 
            this.txtGroupName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGroupName.Location = new System.Drawing.Point(83, 23);
            this.txtGroupName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtGroupName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtGroupName.MaxLength = 200;
            this.txtGroupName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(714, 22);
            this.txtGroupName.TabIndex = 3;
            this.txtGroupName.Tag = null;
            // 
            // txtGroupNote
            // 
            this.txtGroupNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtGroupNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtGroupNote.Location = new System.Drawing.Point(83, 45);
            this.txtGroupNote.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtGroupNote.MaxLength = 1000;
            this.txtGroupNote.Multiline = true;
            this.txtGroupNote.Name = "txtGroupNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtGroupNote, 2);
            this.txtGroupNote.Size = new System.Drawing.Size(714, 43);
            this.txtGroupNote.TabIndex = 5;
            this.txtGroupNote.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(83, 89);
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
            this.lblUserUpdate.Location = new System.Drawing.Point(83, 104);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 7;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCGRP002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCGRP002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 200);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
