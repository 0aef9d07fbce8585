/*
 * Hosts the entry form for one Region record. The constructor creates the presenter and a blank
 * region, then binds the code, name and note boxes to that region through a BindingSource. Every
 * new region goes through the WorkingRegion setter, which rebinds, moves the PropertyChanged
 * subscription, refreshes the Delete button and fills the audit labels. Property changes set
 * DataChanged, and SaveData reads that flag to decide whether to call the presenter. Load, save
 * and delete run through the presenter, with the working indicator shown during each call.
 */
using System;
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
    internal partial class GSMSGENLREGN002View : UserControlBase, IGSMSGENLREGN002View
    {
        #region Fields
        /// <summary>
        /// Built with this view as its argument; LoadData, SaveData and DeleteRegion are called on
        /// it.
        /// </summary>
        private GSMSGENLREGN002Presenter _Presenter;
        /// <summary>
        /// Assigned only through WorkingRegion, so the PropertyChanged handler stays attached to
        /// the current region alone.
        /// </summary>
        private Region _WorkingRegion;
        /// <summary>
        /// The three text box bindings read and write whatever object is its current DataSource.
        /// </summary>
        private BindingSource _RegionBindingSource;
        #endregion
        
        #region Constructor

        public GSMSGENLREGN002View()
        {
            InitializeComponent();
            _Presenter = new GSMSGENLREGN002Presenter(this);
            _RegionBindingSource = new BindingSource();
            
            // CreateNew runs before BuildDataBinding, so the binding source already holds a Region
            // with RegionCode, RegionName and Note when the bindings are created.
            CreateNew();
            BuildDataBinding(); 
            AssignedFromResource();
        }

        #endregion
        
        #region Event Handlers

        private void GSMSGENLREGN002View_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Any edit to the bound region marks the form dirty, and SaveData skips the presenter
            // while this is false.
            DataChanged = true;
        }

        #endregion

        #region Private Methods

        protected override void AssignedFromResource()
        {
            lblRegionCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONCODE");
            lblRegionName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONNAME");
            lblRegionNote.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONNOTE");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
            _RegionBindingSource.Dispose();
            _RegionBindingSource = null;
            _WorkingRegion = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.Tree, this.GetType().Name);
        }

        public override void SearchData()
        {
            // Search opens the tab of the GSMSGENLREGN001View type by its full name.
            TabManager.LoadTabPageByID(typeof(GSMSGENLREGN001View).FullName,
                "PELNEVIK.SMS.Console.View.General");
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.EntryForm);
            EnableDeleteButton();
        }

        /// <summary>
        /// Delete Data
        /// </summary>
        public override void DeleteData()
        {
            // Deletion happens only on Yes; any other answer leaves the record and the form
            // unchanged.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteRegion();
                // The pool count is lowered by one after the presenter returns, paired with the
                // Show call above; SaveData and LoadData follow the same pattern.
                WorkingProcessHelper.AmountItemInPool --;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
                // After a delete, the form resets to a blank unsaved region.
                CreateNew();
            }

        }

        /// <summary>
        /// Save Data
        /// </summary>
        public override void SaveData()
        {
            // Pending control edits are pushed into WorkingRegion before DataChanged is checked,
            // so a value still being typed raises PropertyChanged and counts as a change.
            EndEditData();
            _RegionBindingSource.EndEdit();

            // CreateNew and CopyData set the flag to true, so a new or copied record can be saved
            // even if nothing was typed.
            if (DataChanged)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();

                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool --;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
            }

        }

        /// <summary>
        /// Event occur when user click on Copy button
        /// </summary>
        public override void CopyData()
        {
            // An empty ID marks the copy as unsaved, which also makes EnableDeleteButton turn
            // Delete off; only the code is cleared and the name and note are kept.
            WorkingRegion.ID = Guid.Empty; //Indicate to creating new
            WorkingRegion.RegionCode = string.Empty;

            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;

            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            // The same object was changed in place rather than replaced, so the controls are
            // refreshed with ResetBindings instead of a new DataSource.
            _RegionBindingSource.ResetBindings(false);
        }

        public override string GetTabName()
        {
           return ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGION");
        }

        public override void CreateNew()
        {
            // The setter sets DataChanged to false, which is why it is set back to true after this
            // call.
            WorkingRegion = new Region();
            
            errProvider.Clear();

            IsCreateNew = true;
            DataChanged = true;

            txtRegionCode.Focus();

        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter rebinds the controls and refreshes the Delete button and audit labels for
            // the loaded record.
            WorkingRegion = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;

            errProvider.Clear();

            IsCreateNew = false;
            DataChanged = false;

        }

        /// <summary>
        /// Show all error messages occur in presenter layer
        /// </summary>
        /// <param name="transactionError">Error logs</param>
        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion
        
        #region Properties
        public Region WorkingRegion
        {
            get { return _WorkingRegion; }
            set
            {
                // Unsubscribing the previous region stops edits to an object that is no longer
                // shown from marking the form dirty.
                if (_WorkingRegion != null) _WorkingRegion.PropertyChanged -= GSMSGENLREGN002View_PropertyChanged;

                DataChanged = false;
                _WorkingRegion = value;

                UpdateBindingDataSource();

                EnableDeleteButton();
                UpdateInformation();
            }
        }


        public bool IsCreateNew
        {
            get;
            set;
        }

        public bool DataChanged
        {
            get;
            set;
        }

        #endregion

        private void EnableDeleteButton()
        {
            // Delete is enabled only for a saved region whose isDelete equals BoolStatus.No's hash
            // code; for example, a region fresh from CreateNew has ID Guid.Empty, so the button
            // stays off.
            var isDelete = false;
            if (WorkingRegion != null)
                isDelete = WorkingRegion.ID != Guid.Empty &&
                    WorkingRegion.isDelete == BoolStatus.No.GetHashCode();

            ToolbarManager.EnableToolbarItem(ToolbarActionType.DELETE, isDelete);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, 
                WorkingRegion.UserCreate, WorkingRegion.UserUpdate,
                WorkingRegion.DateCreate, WorkingRegion.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingRegion != null)
            {
                // Removing the handler before adding it keeps one subscription even when the same
                // region is assigned again.
                WorkingRegion.PropertyChanged -= GSMSGENLREGN002View_PropertyChanged;
                _RegionBindingSource.DataSource = WorkingRegion;
                WorkingRegion.PropertyChanged += GSMSGENLREGN002View_PropertyChanged;
            }
        }

        private void BuildDataBinding()
        {
            // Each box's Text is two-way bound to a property of the current region; the designer
            // limits the three boxes to 20, 200 and 1000 characters.
            BindingHelper.SetUpBinding(txtRegionCode, _RegionBindingSource, "Text", "RegionCode");
            BindingHelper.SetUpBinding(txtRegionName, _RegionBindingSource, "Text", "RegionName");
            BindingHelper.SetUpBinding(txtRegionNote, _RegionBindingSource, "Text", "Note");
        }
    }
}
