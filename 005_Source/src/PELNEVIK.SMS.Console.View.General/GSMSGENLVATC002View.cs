/*
 * Hosts an editor for a single VAT record, driven by a presenter that loads, saves and deletes the
 * record held in WorkingVAT. The note and define fields are bound to the record through
 * _VATBindingSource, while the VAT code and rate are copied between controls and record by hand in
 * LoadData and SaveData. Assigning WorkingVAT rebinds the source, moves the PropertyChanged
 * subscription that sets DataChanged, refreshes the create and update labels and toggles the
 * toolbar Delete button. Choosing a define or typing a rate rebuilds the read-only VAT code text
 * through SetDataForVATName.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLVATC002View : UserControlBase, IGSMSGENLVATC002View
    {
        #region Fields
        private GSMSGENLVATC002Presenter _Presenter;
        private BindingSource _VATBindingSource;
        /// <summary>
        /// Backing field for WorkingVAT; set it through the property so binding and event wiring
        /// stay in step.
        /// </summary>
        private VAT _WorkingVAT;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSGENLVATC002View()
        {
            InitializeComponent();
            _Presenter = new GSMSGENLVATC002Presenter(this);
            // The binding source must exist before CreateNew, because assigning WorkingVAT there
            // sets its DataSource.
            _VATBindingSource = new BindingSource();
            FormatControls();
            CreateNew();
            BuildDataBinding();
            AssignedFromResource();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Auto load data when this view displayed
        /// </summary>
        public override void AutoLoad()
        {
            // Each presenter or data call in this view sits between Show and a decrement of
            // AmountItemInPool.
            WorkingProcessHelper.Show();
            LoadDataToComboVATDefine();
            WorkingProcessHelper.AmountItemInPool--;

        }
        /// <summary>
        /// Refresh record of data table was displayed on this view
        /// </summary>
        public override void RefreshData()
        {
            // Refreshing only reloads the define list; it does not reload the current record.
            AutoLoad();
        }

        protected override void AssignedFromResource()
        {
            this.lblVATDefine.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCDEFINE");
            this.lblVATCode.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CONTACTVATCODE");
            this.lblVATNote.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCNOTE");
            this.lblVATRate.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATCRATE");
        }

        /// <summary>
        /// Drops references and disposes the binding source; nothing here unhooks the
        /// PropertyChanged handler from the record.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _VATBindingSource.Dispose();
            _VATBindingSource = null;
            _WorkingVAT = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.General, "GSMSGENLVATC002View");
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            // Delete is re-evaluated after the toolbar is built, so it reflects the record already
            // held.
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.General);

            // shared button enabled/disable 
            EnableDeleteButton();
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLVATC001View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter resets DataChanged and rebinds note and define from the loaded record.
            this.WorkingVAT = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;

            // Code and rate are not bound, so they are copied from the record here and copied back
            // in SaveData.
            txtVATCode.Value = WorkingVAT.VATCode;
            txtVATRate.Value = WorkingVAT.VatRate;

            errProvider.Clear();

            // Set after the setter so the freshly loaded record starts unchanged and in edit mode.
            IsCreateNew = false;
            DataChanged = false;

        }
        public override void CopyData()
        {
            // An empty ID turns the copy into a new record and disables Delete through
            // EnableDeleteButton.
            WorkingVAT.ID = Guid.Empty;
            WorkingVAT.VATCode= this.txtVATRate.Text= string.Empty;
            txtVATRate.Text = string.Empty;
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;
            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            // Pushes the changed record values back into the bound note and define controls.
            this._VATBindingSource.ResetBindings(false);
            txtVATRate.Focus();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_VATC");
        }
        public override void CreateNew()
        {
            // The setter clears DataChanged, so it is set to true again below so that a new record
            // can be saved untouched.
            WorkingVAT = new VAT();
            errProvider.Clear();

            IsCreateNew = true;
            DataChanged = true;
            this.txtVATCode.Value = string.Empty;
            // The define is chosen as an integer from GetHashCode, the same comparison
            // SetDataForVATName uses.
            this.cboVATDefine.SelectedValue = (VATDefine.NotDefine).GetHashCode();
            cboVATDefine.Focus();
        }

        public override void DeleteData()
        {
            // Any answer but Yes leaves the record untouched.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Notification, "COMMON_DELETE_CURRENT_ASK")) != Libs.Entity.Enums.NotifyResult.Yes)
                return;

            WorkingProcessHelper.Show();
            _Presenter.DeleteVAT();
            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Notification, "COMMON_DELETE_SUCCESS"));
            // After a delete the view starts a blank record instead of keeping the removed one.
            CreateNew();
        }

        public override void SaveData()
        {
            // Ending edits first pushes pending control values into WorkingVAT before DataChanged
            // is checked.
            base.EndEditData();
            _VATBindingSource.EndEdit();

            this.WorkingVAT.VATCode = txtVATCode.Text;
            // An empty rate box is stored as 0, the fallback passed to IsNull.
            WorkingVAT.VatRate = IsNull<decimal>(txtVATRate.Value, 0);

            // Without a change flag the presenter is not called and only a warning is shown.
            if (DataChanged)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Notification, "COMMON_SAVE_SUCCESS"));
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Notification, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }
        #endregion

        #region Private Methods

        protected override void FormatControls()
        {
            cboVATDefine.FormatAutoCompleteCombo();
            // The rate box takes a decimal in the pattern ##.##, and its MaxLength of 5 fits
            // values such as 12.50.
            txtVATRate.FormatNumericTextbox<decimal>("##.##");
        }

        private void EnableDeleteButton()
        {
            bool isEnable = false;
            if (WorkingVAT != null)
            {
                // Delete is enabled only for a record that already has an ID and whose isDelete
                // flag equals BoolStatus.No.
                isEnable = WorkingVAT.ID != Guid.Empty && WorkingVAT.isDelete == (byte)BoolStatus.No;
            }

            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingVAT.UserCreate, WorkingVAT.UserUpdate, WorkingVAT.DateCreate, WorkingVAT.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingVAT == null)
                return;

            // Removing before adding keeps one subscription even when the same record is assigned
            // twice.
            WorkingVAT.PropertyChanged -= GSMSGENLVATC002View_PropertyChanged;
            _VATBindingSource.DataSource = WorkingVAT;
            WorkingVAT.PropertyChanged += GSMSGENLVATC002View_PropertyChanged;
        }

        private void BuildDataBinding()
        {

            // Only note and define are bound; code and rate are handled by hand elsewhere.
            this.txtVATNote.SetUpBinding(_VATBindingSource, "Text", "Note", BindingHelper.DataType.String);
            this.cboVATDefine.SetUpBinding(_VATBindingSource, "SelectedValue", "Define", BindingHelper.DataType.Enum);

        }

        private void LoadDataToComboVATDefine()
        {

            cboVATDefine.BindingDataToCombo("Name",
                                     "Code",
                                     null,
                                     DataManager.GetSystemCodeList((int)SystemCode.VATDefine));
        }
        private void SetDataForVATName()
        {
            // Reads WillChangeToValue, the combo's pending selection, and compares it by
            // GetHashCode with each VATDefine member.
            if (cboVATDefine.WillChangeToValue.GetHashCode() == VATDefine.NotDefine.GetHashCode())
            {
                // With no define selected the rate is locked at 0 and the code is cleared.
                txtVATRate.Enabled = false;
                txtVATRate.Value = 0;
                txtVATCode.Value = string.Empty;
            }
            else
            {
                if (cboVATDefine.WillChangeToValue.GetHashCode() == VATDefine.NotVAT.GetHashCode())
                {
                    txtVATRate.Value = 0;
                    txtVATCode.Value = VATDefine.NotVAT.ToString();
                    txtVATRate.Enabled = false;
                }
                else
                    if (cboVATDefine.WillChangeToValue.GetHashCode() == VATDefine.VatYes.GetHashCode())
                    {
                        txtVATRate.Enabled = true;
                        // Example: VatYes with rate text 10 gives the code "VatYes 10%"; because
                        // the rate box's TextChanged also calls this method, the code follows each
                        // keystroke.
                        txtVATCode.Value = string.Format("{0} {1}%", VATDefine.VatYes, txtVATRate.Text);
                    }

                    else
                        if (cboVATDefine.WillChangeToValue.GetHashCode() == VATDefine.VatNo.GetHashCode())
                        {
                            txtVATRate.Enabled = true;
                            txtVATCode.Value = string.Format("{0} {1}%", VATDefine.VatNo, txtVATRate.Text);
                        }
            }
        }
        #endregion

        #region Events

        private void GSMSGENLVATC002View_Load(object sender, EventArgs e)
        {
            AutoLoad();
        }

        void GSMSGENLVATC002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }
        
        private void cboVATDefine_SelChange(object sender, CancelEventArgs e)
        {
            SetDataForVATName();
        }
        #endregion

        #region Properties

        public VAT WorkingVAT
        {
            get { return _WorkingVAT; }
            set
            {
                // Unhooks the old record so its later changes no longer mark this view dirty.
                if (_WorkingVAT != null)
                {
                    _WorkingVAT.PropertyChanged -= GSMSGENLVATC002View_PropertyChanged;
                }

                // Cleared before the swap; callers that need a dirty state, such as CreateNew, set
                // it again afterwards.
                DataChanged = false;
                _WorkingVAT = value;
                UpdateBindingDataSource();
                // UpdateInformation reads WorkingVAT without a null check, so this setter expects
                // a non-null value.
                UpdateInformation();
                EnableDeleteButton();
            }
        }

        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }


        #endregion

        /// <summary>
        /// Keeps the VAT code text in step with the rate as it is typed.
        /// </summary>
        private void txtVATRate_TextChanged(object sender, EventArgs e)
        {
            SetDataForVATName(); 
        }
    }
}
