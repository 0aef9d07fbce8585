/*
 * Edits one ChargeCost record in a user control whose text boxes are bound through a BindingSource
 * to the working entity, while a presenter created with this view does loading, saving and
 * deleting. Assigning WorkingChargeCost unhooks the change handler from the old entity, rebinds,
 * refreshes the created/updated labels and sets the Delete toolbar button. PropertyChanged events
 * from the bound entity set DataChanged, which SaveData checks before calling the presenter.
 * CreateNew, CopyData and LoadData set IsCreateNew and DataChanged and clear the error provider,
 * and a confirmed DeleteData ends in CreateNew.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;

using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.Common.Resource;


using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;


namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCHRG002View : UserControlBase, IGSMSGENLCHRG002View
    {
        #region Membership Variables

        /// <summary>
        /// Created in the constructor with this view and set to null in DisposeForm, so no save,
        /// load or delete can run after disposal.
        /// </summary>
        private GSMSGENLCHRG002Presenter _Presenter;

        /// <summary>
        /// Assign through WorkingChargeCost rather than this field, so the change handler, bindings
        /// and labels follow the new entity.
        /// </summary>
        private ChargeCost _WorkingChargeCost;

        /// <summary>
        /// The text box bindings are added once in BuildDataBinding; later entities only replace
        /// this source's DataSource, so the bindings stay in place.
        /// </summary>
        private BindingSource _ChargeCostBindingSource = new BindingSource();

        #endregion

        #region Properties

        public ChargeCost WorkingChargeCost
        {
            get { return _WorkingChargeCost; }
            // The old entity is unhooked first so that edits to a discarded record no longer set
            // DataChanged; DataChanged is then reset, and callers such as CreateNew set it again
            // after assigning.
            set
            {
                // Null only on the first assignment, made by CreateNew from the constructor.
                if (_WorkingChargeCost != null)
                {
                    _WorkingChargeCost.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCHRG002View_PropertyChanged);
                }

                DataChanged = false;

                _WorkingChargeCost = value;

                // UpdateInformation reads the entity's user and date fields without a null check,
                // so the assigned value must be non-null.
                UpdateBindingDataSource();
                UpdateInformation();
                EnableDeleteButton();
            }
        }

        public bool IsCreateNew { get; set; }

        /// <summary>
        /// Set by any PropertyChanged from the bound entity and by CreateNew and CopyData; cleared
        /// by the setter, LoadData and a completed save.
        /// </summary>
        public bool DataChanged { get; set; }

        #endregion

        #region Constructor & Destructor

        /// <summary>
        /// InitializeComponent must run before CreateNew, which focuses txtChargeCostCode and fills
        /// the labels, and CreateNew runs before BuildDataBinding, so the source already holds a
        /// ChargeCost when the bindings are added.
        /// </summary>
        public GSMSGENLCHRG002View()
        {
            this.InitializeComponent();
            
            _Presenter = new GSMSGENLCHRG002Presenter(this);

            _ChargeCostBindingSource = new System.Windows.Forms.BindingSource();

            this.CreateNew();
            this.AssignedFromResource();
            this.BuildDataBinding();
        }

        #endregion

        #region Form Event Handlers

        private void GSMSGENLCHRG002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.DataChanged = true;
        }

        #endregion

        #region Override

        protected override void AssignedFromResource()
        {
            lblChargeCostCode.Text = ResManager.GetString(ResCategory.GeneralDepartment, "GSMS_GENERAL_CHARGECODE");
            lblChargeCostName.Text = ResManager.GetString(ResCategory.GeneralDepartment, "GSMS_GENERAL_CHARGENAME");
            lblChargeCostShortName.Text = ResManager.GetString(ResCategory.GeneralDepartment, "GSMS_GENERAL_CHARGESHORTNAME");
            lblChargeCostLocalName.Text = ResManager.GetString(ResCategory.GeneralDepartment, "GSMS_GENERAL_CHARGELOCALNAME");
            lblChargeCostDesc.Text = ResManager.GetString(ResCategory.GeneralDepartment, "GSMS_GENERAL_CHARGENOTE");
        }

        protected override void DisposeForm()
        {
            this._Presenter = null;
            this._ChargeCostBindingSource.Dispose();
            this._ChargeCostBindingSource = null;
            this._WorkingChargeCost = null;
            // Puts this control back on the finalization queue after its references are dropped.
            GC.ReRegisterForFinalize(this);
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, DummyData.LeftPanelType.GeneralDepartment, "GSMSGENLCHRG002View");
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCHRG001View).FullName, "PELNEVIK.SMS.Console.View.General");
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.GeneralDepartment);
            this.EnableDeleteButton();
        }

        public override void SaveData()
        {
            // Pending text box edits are committed first so that PropertyChanged can set
            // DataChanged before it is tested; otherwise a value typed just before Save might not
            // count.
            EndEditData();
            _ChargeCostBindingSource.EndEdit();

            if (this.DataChanged)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();
                
                _Presenter.SaveData();

                // Paired with the Show call above, as in LoadData and DeleteData.
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));

                // Reached only if the presenter returns; if it throws, DataChanged stays true and
                // the record can be saved again.
                this.DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
            }

        }

        /// <summary>
        /// Keeps every field except ID and ChargeCode, turning the current record into an unsaved
        /// one; the empty ID makes EnableDeleteButton disable Delete.
        /// </summary>
        public override void CopyData()
        {
            WorkingChargeCost.ID = Guid.Empty;
            WorkingChargeCost.ChargeCode = string.Empty;
            lblUserUpdate.Visible = lblUserCreate.Visible = false;

            this.IsCreateNew = true;
            this.errProvider.Clear();
            this.DataChanged = true;
            EnableDeleteButton();

            // Passing false re-reads the values only, so the cleared code shows in the text box
            // while the binding schema stays unchanged.
            this._ChargeCostBindingSource.ResetBindings(false);
        }

        #endregion

        #region Form Method

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GeneralDepartment, "GSMS_GENERAL_CHARGECOST");
        }

        /// <summary>
        /// The setter clears DataChanged, so it is set to true afterwards; a blank record can then
        /// be saved without any edits.
        /// </summary>
        public override void CreateNew()
        {
            WorkingChargeCost = new ChargeCost();
            this.errProvider.Clear();
            this.IsCreateNew = true;
            this.DataChanged = true;
            this.txtChargeCostCode.Focus();
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();

            WorkingChargeCost = _Presenter.LoadData(id);

            WorkingProcessHelper.AmountItemInPool--;

            this.errProvider.Clear();
            this.IsCreateNew = false;
            this.DataChanged = false;
        }

        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();

                _Presenter.DeleteChargeCost();

                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));

                // After a confirmed delete the form moves on to a fresh blank record.
                this.CreateNew();
            }
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Delete is enabled only when the entity has a non-empty ID and isDelete equals the byte
        /// value of BoolStatus.No's hash code; a new ChargeCost with Guid.Empty leaves it disabled.
        /// </summary>
        private void EnableDeleteButton()
        {
            bool isEnable = false;

            if (WorkingChargeCost != null)
            {
                isEnable = WorkingChargeCost.ID != Guid.Empty && WorkingChargeCost.isDelete == (byte)BoolStatus.No.GetHashCode();
            }

            ToolbarManager.EnableToolbarItem(DummyData.ToolbarActionType.Delete, isEnable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingChargeCost.UserCreate, WorkingChargeCost.UserUpdate, WorkingChargeCost.DateCreate, WorkingChargeCost.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingChargeCost != null)
            {
                // Removing the handler before adding it keeps one subscription even when the same
                // entity is rebound.
                WorkingChargeCost.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCHRG002View_PropertyChanged);

                _ChargeCostBindingSource.DataSource = WorkingChargeCost;

                WorkingChargeCost.PropertyChanged += new PropertyChangedEventHandler(GSMSGENLCHRG002View_PropertyChanged);
            }
        }

        /// <summary>
        /// Maps each of the five text boxes to one string property of the entity behind the binding
        /// source.
        /// </summary>
        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtChargeCostCode, _ChargeCostBindingSource, "Text", "ChargeCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtChargeCostName, _ChargeCostBindingSource, "Text", "ChargeName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtChargeCostLocalName, _ChargeCostBindingSource, "Text", "LocalName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtChargeCostShortName, _ChargeCostBindingSource, "Text", "ShortName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtChargeCostDesc, _ChargeCostBindingSource, "Text", "Note", BindingHelper.DataType.String);
            
       }

        #endregion
    }
}
