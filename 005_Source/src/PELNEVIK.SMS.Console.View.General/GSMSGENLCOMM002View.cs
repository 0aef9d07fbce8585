/*
 * Edits one commodity record (a code and a name) and hands loading, saving and deleting to a
 * presenter that is given this view. The WorkingCommodity setter is the central step: it points
 * the binding source at the new record and moves the PropertyChanged subscription to it, so any
 * edit sets DataChanged. It also refreshes the creator and updater labels and turns the Delete
 * toolbar item on or off. CreateNew, LoadData and CopyData then set IsCreateNew and DataChanged,
 * and SaveData calls the presenter only when DataChanged is true.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Entity.Common;
using NotifyBox = PELNEVIK.Libs.Core.UI.NotifyBox;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCOMM002View : UserControlBase, IGSMSGENLCOMM002View
    {
        #region Private Members
        private GSMSGENLCOMM002Presenter _Presenter;
        private BindingSource _CommodityBindingSource;
        private Commodity _WorkingCommodity;
        #endregion

        #region Public Members
        public Commodity WorkingCommodity
        {
            get { return _WorkingCommodity; }
            // The handler is detached from the outgoing record so later edits to it no longer mark
            // this view as changed. DataChanged is reset here, so a caller that wants the new
            // record treated as unsaved must set it afterwards.
            set
            {
                if (_WorkingCommodity != null)
                {
                    _WorkingCommodity.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCOMM002View_PropertyChanged);
                }
                DataChanged = false;
                _WorkingCommodity = value;
                UpdateBindingDataSource();
                UpdateInformation();
                EnableDeleteButton();
            }
        }
        public Boolean IsCreateNew { get; set; }
        public Boolean DataChanged { get; set; }
        #endregion


        #region Constructor
        public GSMSGENLCOMM002View()
        {
            InitializeComponent();
            this._Presenter = new GSMSGENLCOMM002Presenter(this);
            this._CommodityBindingSource = new BindingSource();
            // The binding source must already exist here, because CreateNew assigns
            // WorkingCommodity and the setter sets the binding source's DataSource.
            this.CreateNew();
            this.BuildDataBinding();
            AssignedFromResource();
        }
        #endregion

        #region Event Handler
        private void GSMSGENLCOMM002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the bound record counts as an unsaved edit, whatever its
            // value.
            this.DataChanged = true;
        }
        #endregion

        #region Overriden Methods
        protected override void AssignedFromResource()
        {
            this.lblCommodityCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COMMCODE");
            this.lblCommodityName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COMMNAME");
        }

        protected override void DisposeForm()
        {
            this._Presenter = null;
            this._CommodityBindingSource.Dispose();
            this._CommodityBindingSource = null;
            this._WorkingCommodity = null;
            GC.ReRegisterForFinalize(this);
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.GSMS_GENERAL_COMMODITY, "GSMSGENLCOMM002View");
        }

        /// <summary>
        /// Pending edits are committed to the record before DataChanged is checked, so a change
        /// still sitting in the focused text box can count as a change.
        /// </summary>
        public override void SaveData()
        {
            this.EndEditData();
            this._CommodityBindingSource.EndEdit();
            if (this.DataChanged)
            {
                this.errProvider.Clear();
                WorkingProcessHelper.Show();
                this._Presenter.SaveData();
                // This decrement pairs with the Show call before the presenter call.
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBox.NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.MessageBox, "COMMON_SAVE_SUCCESS"));
                this.DataChanged = false;
            }
            else
            {
                NotifyBox.NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.MessageBox, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.GSMSGENLCOMM002);
            this.EnableDeleteButton();
        }

        public override String GetTabName()
        {
            return ResManager.GetString(ResCategory.View, "GSMS_GENERAL_COMMODITY");
        }

        public override void CreateNew()
        {
            WorkingCommodity = new Commodity();
            this.errProvider.Clear();
            this.IsCreateNew = true;
            // The setter has just cleared DataChanged, so it is set again here. Without this,
            // saving an untouched new record would only show the no-data-changed warning.
            this.DataChanged = true;
            this.txtCommodityCode.Focus();
        }

        /// <summary>
        /// Keeps the current name but clears the ID and code, so the next save goes through the
        /// presenter as a new record. With ID set to Guid.Empty, EnableDeleteButton turns Delete
        /// off. ResetBindings refreshes the code box from the record.
        /// </summary>
        public override void CopyData()
        {
            this.WorkingCommodity.ID = Guid.Empty;
            this.WorkingCommodity.CommodityCode = String.Empty;
            this.lblUserUpdate.Visible = false;
            this.lblUserCreate.Visible = false;
            this.IsCreateNew = true;
            this.errProvider.Clear();
            this.DataChanged = true;
            EnableDeleteButton();
            this._CommodityBindingSource.ResetBindings(false);
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCOMM001View).FullName, "PELNEVIK.SMS.Console.View.General");
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter swaps the record and clears DataChanged. The flags that follow mark it as
            // an existing, unmodified record.
            this.WorkingCommodity = this._Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            this.errProvider.Clear();
            this.IsCreateNew = false;
            this.DataChanged = false;
        }

        public override void DeleteData()
        {
            if (NotifyBox.NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.MessageBox, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                this._Presenter.DeleteCommodity();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBox.NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.MessageBox, "COMMON_DELETE_SUCCESS"));
                // After a confirmed delete, the screen falls back to a blank new record.
                this.CreateNew();
            }
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Delete is enabled only for a record that has a non-empty ID and whose isDelete byte
        /// equals BoolStatus.False.GetHashCode(). For example, a record with ID Guid.Empty, as
        /// after CopyData, gives false.
        /// </summary>
        private void EnableDeleteButton()
        {
            Boolean isEnable = false;
            if (this.WorkingCommodity != null)
            {
                isEnable = this.WorkingCommodity.ID != System.Guid.Empty && this.WorkingCommodity.isDelete == (byte)BoolStatus.False.GetHashCode();
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(this.lblUserCreate, this.lblUserUpdate, this.WorkingCommodity.UserCreate, this.WorkingCommodity.UserUpdate,
                this.WorkingCommodity.DateCreate, this.WorkingCommodity.DateUpdate);
        }

        #region Method for BindingSource
        /// <summary>
        /// The text boxes are bound to the binding source, not to one record. Because of this, each
        /// later DataSource swap in UpdateBindingDataSource reaches both boxes without rebuilding
        /// the bindings.
        /// </summary>
        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtCommodityCode, _CommodityBindingSource, "Text", "CommodityCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtCommodityName, _CommodityBindingSource, "Text", "CommodityName", BindingHelper.DataType.String);
        }

        /// <summary>
        /// The handler is removed before it is added, so assigning the same instance twice never
        /// subscribes it twice. A null record leaves the binding source on whatever it held before.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (this.WorkingCommodity != null)
            {
                this.WorkingCommodity.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCOMM002View_PropertyChanged);
                this._CommodityBindingSource.DataSource = this.WorkingCommodity;
                this.WorkingCommodity.PropertyChanged += new PropertyChangedEventHandler(GSMSGENLCOMM002View_PropertyChanged);
            }
        }
        #endregion
        #endregion
    }
}
