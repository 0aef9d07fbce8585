/*
 * Provides an edit screen for a single Transaction record, with code, name and note text boxes
 * bound through a BindingSource to the object held in WorkingTransaction. Every load, new, clear
 * or copy goes through the WorkingTransaction setter, which rebinds the controls, watches the
 * entity's PropertyChanged to raise DataChanged, and refreshes the delete button and the
 * create/update labels. Save, delete and load are passed to the presenter, which reads and writes
 * back through this view's interface. DataChanged decides whether a save actually calls the
 * presenter; IsCreateNew records whether the record is new.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLTRXN002View : UserControlBase, IGSMSGENLTRXN002View
    {
        #region Fields

        private GSMSGENLTRXN002Presenter _Presenter;
        private BindingSource _TransactionBindingSource;

        /// <summary>
        /// The record being edited; set it only through WorkingTransaction so the event wiring and
        /// binding stay in step.
        /// </summary>
        private Transaction _WorkingTransaction;

        #endregion

        #region Constructors

        /// <summary>
        /// The binding source must exist before CreateNew, because the WorkingTransaction setter
        /// assigns it a DataSource. Bindings are added afterwards, so the controls attach to a
        /// source that already holds the new empty Transaction.
        /// </summary>
        public GSMSGENLTRXN002View()
        {
            InitializeComponent();
            _Presenter = new GSMSGENLTRXN002Presenter(this);
            _TransactionBindingSource = new BindingSource();
            CreateNew();
            BuildDataBinding();
            AssignedFromResource();
        }

        #endregion

        #region Event

        /// <summary>
        /// Raised by the bound entity for any property change, including edits pushed from the text
        /// boxes, and marks the screen as dirty.
        /// </summary>
        private void GSMSGENLTRXN002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        private void GSMSGENLTRXN002View_Load(object sender, EventArgs e)
        {
            txtTransactionCode.Focus();
        }

        #endregion

        #region Overrides Function

        #region Assigned Info

        protected override void AssignedFromResource()
        {
            lblTransactionCode.Text = ResManager.GetString(ResCategory.CtrlCaption, "GSMS_GENERAL_TRXNCODE");
            lblTransactionName.Text = ResManager.GetString(ResCategory.CtrlCaption, "GSMS_GENERAL_TRXNNAME");
            lblTransactionNote.Text = ResManager.GetString(ResCategory.CtrlCaption, "GSMS_GENERAL_TRXNNOTE");
        }

        #endregion

        #region Dispose

        protected override void DisposeForm()
        {
            #region Private Member

            _Presenter = null;
            _TransactionBindingSource.Dispose();
            _TransactionBindingSource = null;
            _WorkingTransaction = null;

            #endregion
        }

        #endregion

        #region Build Left Panel

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.NotAssigned, GetType().Name);
        }

        #endregion

        #region Save

        public override void SaveData()
        {
            // Ending edits first pushes pending text box values into WorkingTransaction, so a last
            // edit raises PropertyChanged and sets DataChanged before the check below.
            base.EndEditData();
            _TransactionBindingSource.EndEdit();
            if (DataChanged)
            {
                errProvider.Clear();

                // Show is paired with decrementing AmountItemInPool once the presenter call
                // returns.
                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));
                // Cleared only after the presenter's save returns, so the next save with no edits
                // gives the warning.
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        #endregion

        #region Toolbar

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.MasterDetail);

            // Runs after the toolbar is rebuilt, so the Delete item reflects the current record.
            EnableDeleteButton();
        }

        #endregion

        #region Tab

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.CtrlCaption, "GSMS_GENERAL_TRXN");
        }

        #endregion

        #region Interface Overrides

        #region Create New

        public override void CreateNew()
        {
            // The setter resets DataChanged to false, so it is set back to true below; a fresh
            // record can then be saved without edits.
            WorkingTransaction = new Transaction();

            errProvider.Clear();
            IsCreateNew = true;
            DataChanged = true;
            txtTransactionCode.Focus();
        }

        #endregion

        #region Copy

        public override void CopyData()
        {
            // Clearing the ID and code turns the loaded record into an unsaved copy that keeps its
            // name and note. The empty ID also makes EnableDeleteButton disable Delete.
            WorkingTransaction.ID = Guid.Empty;
            WorkingTransaction.TransactionCode = string.Empty;

            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;

            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;

            EnableDeleteButton();
            // Refreshes the controls from the entity, so the cleared code is shown.
            _TransactionBindingSource.ResetBindings(false);

            txtTransactionCode.Focus();
        }

        #endregion

        #region Delete

        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteTransaction();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
                // After a confirmed delete the screen starts over with an empty record.
                CreateNew();
            }
        }

        #endregion

        #region Search

        public override void SearchData()
        {
            // Opens the GSMSGENLTRXN001View tab in place of searching inside this screen.
            TabManager.LoadTabPageByID(typeof(GSMSGENLTRXN001View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        #endregion

        #region Load Data

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter rebinds the loaded record and refreshes the labels. The flags are set
            // after it, so the loaded state counts as unchanged.
            WorkingTransaction = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();

            IsCreateNew = false;
            DataChanged = false;
        }

        #endregion

        #region Notify Error

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion

        #region Clear Data

        public override void ClearData()
        {
            WorkingTransaction = new Transaction();
        }

        #endregion

        #endregion

        #region Enable Delete Button

        /// <summary>
        /// Delete is enabled only for a stored record whose isDelete equals BoolStatus.N converted
        /// the same way. For example, a new record with ID Guid.Empty disables it whatever its
        /// isDelete value.
        /// </summary>
        private void EnableDeleteButton()
        {
            var isEnable = false;
            if (WorkingTransaction != null)
            {
                isEnable = WorkingTransaction.ID != Guid.Empty && WorkingTransaction.isDelete == (byte)BoolStatus.N.GetHashCode();
            }

            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnable);
        }

        #endregion

        #region Update Information

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingTransaction.UserCreate, WorkingTransaction.UserUpdate, WorkingTransaction.DateCreate, WorkingTransaction.DateUpdate);
        }

        #endregion

        #region Bind Data

        private void UpdateBindingDataSource()
        {
            // A null value leaves the binding source on the previous object.
            if (WorkingTransaction != null)
            {
                // Detaching before attaching keeps exactly one handler when the same instance is
                // assigned again.
                WorkingTransaction.PropertyChanged -= GSMSGENLTRXN002View_PropertyChanged;
                _TransactionBindingSource.DataSource = WorkingTransaction;
                WorkingTransaction.PropertyChanged += GSMSGENLTRXN002View_PropertyChanged;
            }
        }

        #endregion

        #region Data Binding

        #region Build Data Binding

        private void BuildDataBinding()
        {
            txtTransactionCode.SetUpBinding(_TransactionBindingSource, "Text", "TransactionCode");
            txtTransactionName.SetUpBinding(_TransactionBindingSource, "Text", "TransactionName");
            txtTransactionNote.SetUpBinding(_TransactionBindingSource, "Text", "Note");
        }

        #endregion

        #endregion

        #endregion

        #region Properties

        public Transaction WorkingTransaction
        {
            get { return _WorkingTransaction; }
            set
            {
                // Unhooks the old entity so its later changes no longer mark this screen as dirty.
                if (_WorkingTransaction != null)
                    _WorkingTransaction.PropertyChanged -= GSMSGENLTRXN002View_PropertyChanged;
                // Each new record starts clean; callers such as CreateNew and CopyData set
                // DataChanged afterwards when they need it true.
                DataChanged = false;
                _WorkingTransaction = value;
                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }

        #endregion
    }
}
