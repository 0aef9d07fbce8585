/*
 * Edits a single passbook record (code, name and note) that is bound to three text boxes through a
 * BindingSource. The presenter loads, saves and deletes the record, and the toolbar routes its
 * actions here. Assigning WorkingPassBook is the central step: it rebinds the controls, rewires
 * change tracking, refreshes the Delete button and redraws the audit labels. DataChanged starts
 * false on each assignment and is set true by any PropertyChanged from the current record.
 * SaveData only goes to the presenter when DataChanged is true; otherwise it shows a warning.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity.Enums;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLPASS002View : UserControlBase, IGSMSGENLPASS002View
    {
        private GSMSGENLPASS002Presenter _Presenter;
        private PassBook _WorkingPassBook;
        private BindingSource _PassBookBindingSource = new BindingSource();

        /// <summary>
        /// CreateNew runs before BuildDataBinding, so the binding source already holds a PassBook
        /// when the text boxes are bound to its properties.
        /// </summary>
        public GSMSGENLPASS002View()
        {
            InitializeComponent();
            _Presenter = new GSMSGENLPASS002Presenter(this);
            // Init data here
            _PassBookBindingSource = new BindingSource();
            // Build new data
            CreateNew();
            // Build Data-Binding
            BuildDataBinding();
            // Assigned from resource
            AssignedFromResource();
        }

        /// <summary>
        /// Any property change on the bound record marks the view dirty. SaveData relies on this
        /// flag to decide whether to save.
        /// </summary>
        private void GSMSGENLPASS002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        /// <summary>
        /// Delete is enabled only for a record that has a non-empty ID and whose isDelete byte
        /// equals BoolStatus.No's hash code. A record whose ID was cleared, as CopyData does,
        /// therefore cannot be deleted.
        /// </summary>
        private void EnableDeleteButton()
        {
            bool isEnable = false;
            if (WorkingPassBook != null)
            {
                isEnable = WorkingPassBook.ID != Guid.Empty
                        && WorkingPassBook.isDelete == (byte)BoolStatus.No.GetHashCode();
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate,
                                                      WorkingPassBook.UserCreate, WorkingPassBook.UserUpdate,
                                                      WorkingPassBook.DateCreate, WorkingPassBook.DateUpdate);
        }

        #region Binding function
        /// <summary>
        /// The handler is detached before DataSource is assigned and reattached afterwards. This
        /// keeps it attached once even if the same object is assigned again, and changes raised
        /// while the source takes the object do not mark the view dirty.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingPassBook != null)
            {
                WorkingPassBook.PropertyChanged -= GSMSGENLPASS002View_PropertyChanged;
                _PassBookBindingSource.DataSource = WorkingPassBook;
                WorkingPassBook.PropertyChanged += GSMSGENLPASS002View_PropertyChanged;
            }
        }

        /// <summary>
        /// Each text box is bound to the Text property and mapped to a property of the current
        /// record: PassBookCode, PassBookName and Note.
        /// </summary>
        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtPassBookCode, _PassBookBindingSource, "Text", "PassBookCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtPassBookName, _PassBookBindingSource, "Text", "PassBookName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtPassBookDesc, _PassBookBindingSource, "Text", "Note", BindingHelper.DataType.String);
        }
        #endregion

        #region AssignedFromResource
        protected override void AssignedFromResource()
        {
            lblPassBookCode.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSCODE");
            lblPassBookName.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSNAME");
            lblPassBookDesc.Text = ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSNOTE");
           
        }
        #endregion

        #region DisposeForm
        /// <summary>
        /// Releases the presenter, binding source and record references when the form is torn down.
        /// </summary>
        protected override void DisposeForm()
        {
            // Dispose presenter
            _Presenter = null;
            _PassBookBindingSource.Dispose();
            _PassBookBindingSource = null;
            _WorkingPassBook = null;
        }
        #endregion

        #region IMainForm Members

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((Common.UI.LeftPanel)panel, LeftPanelType.Search, "GSMSGENLPASS002View");
        }

        public override void SearchData()
        {
            // Trở về trang tìm kiếm
            TabManager.LoadTabPageByID(typeof(GSMSGENLPASS001View).FullName, "PELNEVIK.SMS.Console.View.General");

        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Detail);
            EnableDeleteButton();
        }

        /// <summary>
        /// The record is deleted only after the user confirms. The decrement of AmountItemInPool
        /// after the presenter call pairs with the earlier WorkingProcessHelper.Show. A fresh
        /// record then replaces the deleted one.
        /// </summary>
        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
               
                _Presenter.DeletePassBook();

                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
                // after deleting finish, build new passbook for continuing
                CreateNew();
            }
        }

        /// <summary>
        /// EndEdit pushes pending text-box values into the record first. The PropertyChanged events
        /// this raises can set DataChanged, so the check must come after it.
        /// </summary>
        public override void SaveData()
        {
            EndEditData();
            _PassBookBindingSource.EndEdit();
            if (DataChanged)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();

                _Presenter.SaveData();

                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));
                // The record now matches what was saved, so another save with no edits only shows
                // the warning.
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        /// <summary>
        /// Keeps the name and note but clears the ID and code, so the next save is treated as a new
        /// record. ResetBindings refreshes the text boxes with the cleared code.
        /// </summary>
        public override void CopyData()
        {
            WorkingPassBook.ID = Guid.Empty;
            WorkingPassBook.PassBookCode = string.Empty;
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;
            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            _PassBookBindingSource.ResetBindings(false);
        }
        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.General, "GSMS_GENERAL_PASSBOOK");
        }

        /// <summary>
        /// Assigning the new record sets DataChanged to false inside the setter. It is raised back
        /// to true afterwards so that an untouched new record can still be saved.
        /// </summary>
        public override void CreateNew()
        {
            WorkingPassBook = new PassBook();
            errProvider.Clear();
            IsCreateNew = true;
            DataChanged = true;
            txtPassBookCode.Focus();
        }

        /// <summary>
        /// The setter has already set DataChanged to false. It is set again here after the load,
        /// and IsCreateNew is set false so the record counts as existing.
        /// </summary>
        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            WorkingPassBook = _Presenter.LoadData(id);            
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();
            IsCreateNew = false;
            DataChanged = false;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        public PassBook WorkingPassBook
        {
            get { return _WorkingPassBook; }
            // The old record's handler is removed first, so edits to a replaced object no longer
            // mark this view dirty.
            set
            {
                if (_WorkingPassBook != null)
                    _WorkingPassBook.PropertyChanged -= GSMSGENLPASS002View_PropertyChanged;
                DataChanged = false;
                _WorkingPassBook = value;
                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }
    }
}
