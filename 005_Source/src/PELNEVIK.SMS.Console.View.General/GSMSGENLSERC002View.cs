/*
 * Edits one ServiceCode record whose SerCode, SerName and Note are bound to three text boxes
 * through a single BindingSource. Each new current record goes through the WorkingServiceCode
 * setter, which moves the PropertyChanged subscription, rebinds the controls, refreshes the audit
 * labels and sets the Delete button. DataChanged becomes true on any property change of the bound
 * record and gates SaveData, while IsCreateNew separates unsaved records from loaded ones. The
 * constructor calls CreateNew before BuildDataBinding, so the bindings attach to a source that
 * already holds a record.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// Detail of a service code: new, save, copy, load and delete.
    /// </summary>
    internal partial class GSMSGENLSERC002View : UserControlBase, IGSMSGENLSERC002View
    {
        #region Private Members

        private GSMSGENLSERC002Presenter _Presenter;
        private BindingSource _ServiceCodeBindingSource;
        /// <summary>
        /// The record being edited; replace it only through WorkingServiceCode so the event
        /// subscription and bindings follow.
        /// </summary>
        private ServiceCode _WorkingServiceCode;

        #endregion

        #region Public Members

        public ServiceCode WorkingServiceCode
        {
            get { return _WorkingServiceCode; }
            set
            {
                // The handler is detached from the outgoing record so its later changes no longer
                // mark this view as changed.
                if (_WorkingServiceCode != null)
                {
                    _WorkingServiceCode.PropertyChanged -= GSMSGENLSERC002View_PropertyChanged;
                }
                // DataChanged is cleared here, so callers that want the record to count as
                // changed, like CreateNew, must set it again afterwards.
                DataChanged = false;
                _WorkingServiceCode = value;
                UpdateBindingDataSource();
                UpdateInformation();
                EnableDeleteButton();
            }
        }

        /// <summary>
        /// Set by any PropertyChanged from the bound record; SaveData runs the presenter only while
        /// it is true.
        /// </summary>
        public bool DataChanged { get; set; }

        public bool IsCreateNew { get; set; }

        #endregion

        #region Constructor

        public GSMSGENLSERC002View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLSERC002Presenter(this);
            _ServiceCodeBindingSource = new BindingSource();

            // CreateNew must precede BuildDataBinding so the binding source already has a
            // ServiceCode when the text boxes are bound.
            CreateNew();
            BuildDataBinding();
            AssignedFromResource();
        }

        #endregion

        #region Event Handler

        private void GSMSGENLSERC002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property name counts as a change.
            DataChanged = true;
        }

        #endregion

        #region Overrides Methods

        protected override void AssignedFromResource()
        {
            lblServiceCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICECODE");
            lblServiceName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICENAME");
            lblServiceNote.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICENOTE");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
            // The binding source is disposed and every reference is dropped when the form is torn
            // down.
            _ServiceCodeBindingSource.Dispose();
            _ServiceCodeBindingSource = null;
            _WorkingServiceCode = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.General, GetType().Name);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Edit);
            // The Delete item is re-evaluated after the toolbar is rebuilt, since the schema alone
            // does not know the current record.
            EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICE");
        }

        public override void CreateNew()
        {
            WorkingServiceCode = new ServiceCode();
            errProvider.Clear();
            IsCreateNew = true;
            // DataChanged is set true after the setter reset it, so a brand-new record can be
            // saved without edits: New followed at once by Save reaches the presenter.
            DataChanged = true;
            txtServiceCode.Focus();
        }

        public override void CopyData()
        {
            // Clearing ID and SerCode keeps the other fields as a copy while marking it unsaved;
            // with an empty ID, EnableDeleteButton disables Delete.
            WorkingServiceCode.ID = Guid.Empty;
            WorkingServiceCode.SerCode = string.Empty;
            lblUserCreate.Visible = false;
            lblUserUpdate.Visible = false;
            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            // ResetBindings(false) makes the text boxes re-read the changed ID and SerCode values
            // without rebuilding the binding metadata.
            _ServiceCodeBindingSource.ResetBindings(false);
            txtServiceCode.Focus();
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLSERC001View).FullName, GetType().Namespace);
        }

        public override void SaveData()
        {
            // EndEdit pushes any value still in a text box into WorkingServiceCode before
            // DataChanged is checked, so the last keystroke counts.
            _ServiceCodeBindingSource.EndEdit();
            EndEditData();

            if (DataChanged)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();
                // If the presenter throws, the lines below are skipped and IsCreateNew and
                // DataChanged keep their values, so the record can be corrected and saved again.
                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));
                IsCreateNew = false;
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter already clears DataChanged; it is cleared again after the load along with
            // IsCreateNew.
            WorkingServiceCode = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();
            IsCreateNew = false;
            DataChanged = false;
        }

        public override void DeleteData()
        {
            // Only a Yes answer deletes; after success the form resets to a new blank record.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteCreditTerm();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
                CreateNew();
            }
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion

        #region Private Methods

        private void EnableDeleteButton()
        {
            // Delete is allowed only for a saved record that is not already marked deleted; a new
            // or copied record has an empty ID and yields false.
            bool isEnable = WorkingServiceCode != null && WorkingServiceCode.ID != Guid.Empty
                            && WorkingServiceCode.isDelete == (byte)BoolStatus.No;
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingServiceCode.UserCreate, WorkingServiceCode.UserUpdate,
                WorkingServiceCode.DateCreate, WorkingServiceCode.DateUpdate);
        }

        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtServiceCode, _ServiceCodeBindingSource, "Text", "SerCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtServiceName, _ServiceCodeBindingSource, "Text", "SerName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtServiceNote, _ServiceCodeBindingSource, "Text", "Note", BindingHelper.DataType.String);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingServiceCode != null)
            {
                // Removing the handler before adding it keeps one subscription when the same
                // record is set twice, and binding before subscribing keeps the rebind from
                // marking the record changed.
                WorkingServiceCode.PropertyChanged -= GSMSGENLSERC002View_PropertyChanged;
                _ServiceCodeBindingSource.DataSource = WorkingServiceCode;
                WorkingServiceCode.PropertyChanged += GSMSGENLSERC002View_PropertyChanged;
            }
        }

        #endregion
    }
}
