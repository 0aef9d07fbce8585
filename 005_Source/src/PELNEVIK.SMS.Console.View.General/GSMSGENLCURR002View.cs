/*
 * Edits one currency record by binding four text boxes to a Currency object through a
 * BindingSource, with load, save and delete passed to a presenter that is built with this view.
 * Assigning WorkingCurrency is the central step: the setter unhooks the old record, clears
 * DataChanged, rebinds, and refreshes the delete button and the created/updated labels. Edits
 * reach the record through the bindings and raise PropertyChanged, which sets DataChanged. Because
 * the setter clears DataChanged, CreateNew, CopyData and LoadData set IsCreateNew and DataChanged
 * only after they assign the record.
 */
#region

using System;
using System.Windows.Forms;
using C1.Win.C1Input;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;
using NotifyBox = PELNEVIK.Libs.Core.UI.NotifyBox;

#endregion

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCURR002View : UserControlBase, IGSMSGENLCURR002View
    {
        #region Constructors

        /// <summary>
        /// The presenter and binding source must exist before CreateNew, because assigning
        /// WorkingCurrency calls UpdateBindingDataSource, which uses _CurrencyBindingSource.
        /// BuildDataBinding runs after that, so the source already holds a Currency when the
        /// controls are bound.
        /// </summary>
        public GSMSGENLCURR002View()
        {
            InitializeComponent();
            _Presenter = new GSMSGENLCURR002Presenter(this);
            _CurrencyBindingSource = new BindingSource();

            CreateNew();
            BuildDataBinding();

            AssignedFromResource();

            // Formats the digits box as a Byte with pattern "#0", which matches the designer's
            // MaxLength of 1 on that box.
            C1TextboxHelper.FormatNumericTextbox<Byte>(txtCurrencyDigit, "#0");
        }

        #endregion

        #region Members

        private BindingSource _CurrencyBindingSource;
        private GSMSGENLCURR002Presenter _Presenter;
        private Currency _WorkingCurrency;

        #endregion

        #region Properties

        public Currency WorkingCurrency
        {
            get { return _WorkingCurrency; }
            // The handler is detached from the outgoing record so that edits to it no longer mark
            // this view as changed. A null value skips rebinding, and EnableDeleteButton treats it
            // as disabled.
            set
            {
                if (_WorkingCurrency != null)
                {
                    _WorkingCurrency.PropertyChanged -= GSMSGENLCURR002View_PropertyChanged;
                }

                // Any caller that wants the new record treated as unsaved must set DataChanged to
                // true after this assignment.
                DataChanged = false;
                _WorkingCurrency = value;

                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        public bool IsCreateNew { get; set; }
        public bool DataChanged { get; set; }

        #endregion

        #region Events Handlings

        /// <summary>
        /// Any property change on the bound currency marks the view as changed, which SaveData
        /// checks before it saves.
        /// </summary>
        private void GSMSGENLCURR002View_PropertyChanged(Object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        #endregion

        #region Overridden Methods

        protected override void AssignedFromResource()
        {
            lblCurrencyCode.Text = ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CURRENCYCODE");
            lblCurrencyName.Text = ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CURRENCYNAME");
            lblCurrencyNote.Text = ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CURRENCYNOTE");
            lblCurrencyDigit.Text = ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CURRENCYDIGITS");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;

            _CurrencyBindingSource.Dispose();
            _CurrencyBindingSource = null;

            _WorkingCurrency = null;
        }

        #endregion

        #region Simple Delegate Invocations

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, DummyData.LeftPanelType.ListView, "GSMSGENLCURR002View");
        }

        /// <summary>
        /// EndEditData and EndEdit push pending control edits into the Currency before DataChanged
        /// is read, so that a value typed but not yet committed still raises PropertyChanged. When
        /// nothing changed, only a warning is shown and the presenter is not called.
        /// </summary>
        public override void SaveData()
        {
            EndEditData();
            _CurrencyBindingSource.EndEdit();

            if (DataChanged)
            {
                errProvider.Clear();

                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                // Follows the same Show-then-decrement pattern used around the presenter calls in
                // DeleteData and LoadData.
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBox.NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));

                DataChanged = false;
            }
            else
            {
                NotifyBox.NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        #endregion

        #region Disabled Delegate Invocations

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.CommonListView);
            // After the toolbar is rebuilt, the Delete item is set to match the current record.
            EnableDeleteButton();
        }

        #endregion

        #region Enabled Delegate Invocations

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CURRENCY");
        }

        public override void CreateNew()
        {
            WorkingCurrency = new Currency();
            errProvider.Clear();

            IsCreateNew = true;
            // The setter has just cleared DataChanged. Setting it back to true lets a blank new
            // record be saved without any edit.
            DataChanged = true;
            txtCurrencyDigit.Text = String.Empty;
            txtCurrencyCode.Focus();
        }

        public override void DeleteData()
        {
            if (NotifyBox.NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK")) == Libs.Entity.Enums.NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();

                _Presenter.DeleteCurrency();

                WorkingProcessHelper.AmountItemInPool--;

                NotifyBox.NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

                // After a confirmed delete, the form moves to a blank record, and that also
                // disables Delete.
                CreateNew();
            }
        }

        /// <summary>
        /// Keeps every field but ID and code, so the next save treats the copy as a new record.
        /// ResetBindings refreshes the controls with the cleared values. EnableDeleteButton then
        /// disables Delete because the ID is now Guid.Empty.
        /// </summary>
        public override void CopyData()
        {
            WorkingCurrency.ID = Guid.Empty;
            WorkingCurrency.CurrencyCode = String.Empty;

            _CurrencyBindingSource.ResetBindings(false);

            lblUserUpdate.Visible = false;

            IsCreateNew = true;
            lblUserCreate.Visible = false;

            errProvider.Clear();
            EnableDeleteButton();
            DataChanged = true;
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCURR001View).FullName
                                      , typeof(GSMSGENLCURR001View).Namespace);
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter rebinds and refreshes the labels. The lines below then mark the loaded
            // record as existing and unchanged.
            WorkingCurrency = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;

            errProvider.Clear();

            IsCreateNew = false;
            DataChanged = false;
        }

        public override void ShowNotifyError(Libs.Entity.TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Delete is enabled only for a stored record that is not flagged deleted. For example, a
        /// fresh Currency with ID Guid.Empty gives false, and so does a null record.
        /// </summary>
        private void EnableDeleteButton()
        {
            var isEnable = false;

            if (WorkingCurrency != null)
            {
                isEnable = WorkingCurrency.ID != Guid.Empty
                           && WorkingCurrency.isDelete == (byte)BoolStatus.No;
            }

            ToolbarManager.EnableToolbarItem(DummyData.ToolbarActionType.Delete, isEnable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate,
                                                  WorkingCurrency.UserCreate, WorkingCurrency.UserUpdate,
                                                  WorkingCurrency.DateCreate, WorkingCurrency.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingCurrency != null)
            {
                // The handler is detached while DataSource is swapped and attached again
                // afterwards. Changes raised during the swap therefore do not set DataChanged, and
                // removing before adding keeps at most one subscription even when the same object
                // is assigned again.
                WorkingCurrency.PropertyChanged -= GSMSGENLCURR002View_PropertyChanged;

                _CurrencyBindingSource.DataSource = WorkingCurrency;

                WorkingCurrency.PropertyChanged += GSMSGENLCURR002View_PropertyChanged;
            }
        }

        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtCurrencyCode, _CurrencyBindingSource, "Text", "CurrencyCode");
            BindingHelper.SetUpBinding(txtCurrencyName, _CurrencyBindingSource, "Text", "CurrencyName");
            // The digits box binds through its Value property with numeric conversion. The other
            // three boxes bind through Text.
            BindingHelper.SetUpBinding(txtCurrencyDigit, _CurrencyBindingSource, "Value", "DigitsAfterDecimal", BindingHelper.DataType.Numeric);
            BindingHelper.SetUpBinding(txtCurrencyNote, _CurrencyBindingSource, "Text", "Note");
        }

        #endregion
    }
}
