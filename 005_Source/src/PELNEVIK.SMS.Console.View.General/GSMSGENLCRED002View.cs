/*
 * An edit tab for a single credit term record: the constructor creates the presenter and a
 * BindingSource, starts a blank record and binds the duration and note boxes to that source once.
 * Assigning WorkingCreditTerm moves the PropertyChanged handler that raises DataChanged to the new
 * record, points the binding source at it, refreshes the creator and updater labels and recomputes
 * the Delete and Save toolbar buttons. LoadData, SaveData and DeleteData wrap presenter calls
 * between WorkingProcessHelper.Show and a decrement of AmountItemInPool. CreateNew and CopyData
 * prepare a record for insertion, while LoadData switches to edit mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;

namespace PELNEVIK.SMS.Console.View.General
{
    internal partial class GSMSGENLCRED002View : UserControlBase, Presenter.General.Interface.IGSMSGENLCRED002View
    {
        #region Private variables
        private GSMSGENLCRED002Presenter _Presenter;
        /// <summary>
        /// The text boxes are bound to this source once, and only its DataSource is swapped when a
        /// new record is assigned, so the existing bindings follow each record.
        /// </summary>
        private BindingSource _CreditTermBindingSource;
        private CreditTerm _WorkingCreditTerm;
        /// <summary>
        /// Holds the duration, code and note as they were before SaveData writes the text box
        /// values into the working record.
        /// </summary>
        private CreditTerm _CreditTermOld;
        #endregion

        #region Public properties
        public CreditTerm WorkingCreditTerm
        {
            get
            {
                return _WorkingCreditTerm;
            }
            // Steps run in order: detach the old record, reset the flag, rebind, refresh the
            // labels, then recompute the toolbar, which reads the new record's ID and RefID.
            set
            {
                if (_WorkingCreditTerm != null)
                    _WorkingCreditTerm.PropertyChanged -= GSMSGENLCRED002View_PropertyChanged;

                // This is reset before rebinding. Callers such as CreateNew and LoadData set the
                // flag again afterwards.
                DataChanged = false;
                _WorkingCreditTerm = value;

                // set up data binding
                UpdateBindingDataSource();

                // Status and Group info
                UpdateInformation();

                EnableDeleteButton();
            }
        }

        /// <summary>
        /// To indicate is data changed.
        /// </summary>
        public bool DataChanged { get; set; }

        /// <summary>
        /// To indicate is adding new a data.
        /// false: edit mode
        /// </summary>
        public bool IsCreateNew { get; set; }
        #endregion

        #region Class initialize
        public GSMSGENLCRED002View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLCRED002Presenter(this);
            _CreditTermBindingSource = new BindingSource();

            // This must run after the binding source exists, because the WorkingCreditTerm setter
            // assigns its DataSource. It also runs before the bindings are added, so the boxes are
            // cleared while they are still unbound.
            CreateNew();

            AssignedFromResource();

            // constraint for the UI
            txtCreditTermDuration.FormatNumericTextbox<int>("##0");

            // data building
            BuildDataBuilding();
        }

        protected override void AssignedFromResource()
        {
            this.lblCreditTermDuration.Text = ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CREDITDURATION");
            lblCreditTermNote.Text = ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CREDITNOTE");
        }

        /// <summary>
        /// Disposes the binding source and drops every record and presenter reference held by the
        /// tab.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _CreditTermBindingSource.Dispose();
            _CreditTermBindingSource = null;

            _WorkingCreditTerm = null;
            _CreditTermOld = null;
        }
        #endregion

        #region Abstract tabcontrol implementation
        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.NormalContent, "GSMSGENLCRED002View");
        }

        /// <summary>
        /// Searching opens the GSMSGENLCRED001View list tab instead of searching inside this tab.
        /// </summary>
        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCRED001View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            // The Delete and Save state is applied again after the toolbar is built from its
            // schema.
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Edit);

            // enable/disable delete button
            EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Control, "GSMS_GENERAL_CREDIT");
        }

        /// <summary>
        /// Delete and Save are enabled first, but the WorkingCreditTerm setter below calls
        /// EnableDeleteButton, which decides both from the new record's ID and RefID.
        /// </summary>
        public override void CreateNew()
        {
            txtCreditTermDuration.Focus();
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, true);
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Save, true);
            txtCreditTermDuration.ReadOnly = false;
            txtCreditTermNote.ReadOnly = false;

            WorkingCreditTerm = new CreditTerm();

            // clear all textboxes
            txtCreditTermDuration.Text = string.Empty;
            txtCreditTermNote.Text = string.Empty;

            // clear all error
            errProvider.Clear();

            // misc
            IsCreateNew = true;
            // The setter cleared the flag. Setting it to true here makes a fresh blank record
            // count as unsaved.
            DataChanged = true;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        #region ITab Members
        /// <summary>
        /// The note is kept, but the ID, code and duration are cleared so that the next save
        /// inserts a new record. ResetBindings(false) pushes the cleared values into the bound
        /// boxes.
        /// </summary>
        public override void CopyData()
        {
            // save for adding new
            WorkingCreditTerm.ID = Guid.Empty;
            WorkingCreditTerm.CreditTermCode = string.Empty;
            WorkingCreditTerm.Duration = 0;

            txtCreditTermDuration.Focus();
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;

            // misc
            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Save, true);
            _CreditTermBindingSource.ResetBindings(false);
        }

        public override void DeleteData()
        {
            // do not allow delete default data
            if (PELNEVIK.Libs.Core.UI.NotifyBox.NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Error, "COMMON_DELETE_CURRENT_ASK")) != Libs.Entity.Enums.NotifyResult.Yes) return;
            // The presenter delete runs only when ID equals RefID. The success notice and
            // CreateNew run whether or not it does.
            if (WorkingCreditTerm.ID == WorkingCreditTerm.RefID)
            {
                // show working process
                WorkingProcessHelper.Show();

                // call the presenter
                _Presenter.DeleteCreditTerm();
                // This pairs with the Show call above and runs once the presenter returns.
                WorkingProcessHelper.AmountItemInPool--;
            }

            // success
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Error, "COMMON_DELETE_SUCCESS"));

            // create new
            CreateNew();
        }

        public override void SaveData()
        {
            // Pending binding edits are committed first, so the comparison below reads current
            // values.
            _CreditTermBindingSource.EndEdit();
            base.EndEditData();
            errProvider.Clear();

            // save for undo/redo
            DataChanged = _WorkingCreditTerm.Duration != IsNull<Int32>(txtCreditTermDuration.Value, 0)
                || string.Compare(_WorkingCreditTerm.Note, txtCreditTermNote.Text) != 0;


            // For example, a stored Duration of 30 with 45 in the box counts as changed, so a
            // snapshot is taken and the record is updated. The presenter is called whether or not
            // anything changed.
            if (DataChanged)
            {
                _CreditTermOld = new CreditTerm();
                _CreditTermOld.Duration = _WorkingCreditTerm.Duration;
                _CreditTermOld.CreditTermCode = _WorkingCreditTerm.CreditTermCode;
                _CreditTermOld.Note = _WorkingCreditTerm.Note;

                // An empty box becomes 0, and the value is capped at 255 to fit a byte. For
                // example, 300 is saved as 255.
                _WorkingCreditTerm.Duration = (byte)Math.Min(IsNull<Int32>(txtCreditTermDuration.Value, 0), byte.MaxValue);
                // The code is the duration as text, so a duration of 45 gives "45" and an empty
                // box gives "0".
                _WorkingCreditTerm.CreditTermCode = _WorkingCreditTerm.Duration.ToString();
                _WorkingCreditTerm.Note = txtCreditTermNote.Text.Trim();
            }
            // show working process
            WorkingProcessHelper.Show();

            // call the presenter
            _Presenter.SaveData();
            WorkingProcessHelper.AmountItemInPool--;

            // success
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Error, "COMMON_SAVE_SUCCESS"));

            // misc
            DataChanged = false;
        }

        public override void LoadData(Guid id)
        {
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, true);

            // show working process
            WorkingProcessHelper.Show();
            WorkingCreditTerm = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            // A record with code "0" and duration 0 is shown read-only with an empty duration box.
            // Any other record is editable and its values are written straight into the boxes.
            if (string.Compare(WorkingCreditTerm.CreditTermCode, "0") == 0 &&
                WorkingCreditTerm.Duration == 0)
            {
                txtCreditTermDuration.ReadOnly = true;
                txtCreditTermNote.ReadOnly = true;
                txtCreditTermDuration.Value = null;

            }
            else
            {
                txtCreditTermDuration.ReadOnly = false;
                txtCreditTermNote.ReadOnly = false;
                txtCreditTermDuration.Value = WorkingCreditTerm.Duration;
                txtCreditTermNote.Value = WorkingCreditTerm.Note;

            }
            errProvider.Clear();

            IsCreateNew = false;
            // The flag is cleared after the boxes are written, because writing bound values can
            // raise PropertyChanged.
            DataChanged = false;
        }
        #endregion

        #region Private methods
        private void EnableDeleteButton()
        {
            bool isEnableDelete = false;
            // The record counts as deletable when its ID is set and isDelete equals the byte value
            // of BoolStatus.No.
            if (WorkingCreditTerm != null)
                isEnableDelete = WorkingCreditTerm.ID != Guid.Empty && WorkingCreditTerm.isDelete == (byte)BoolStatus.No.GetHashCode();

            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnableDelete);
            if (WorkingCreditTerm == null) return;
            // For any non-null record this comparison decides both Delete and Save last. A record
            // whose ID differs from its RefID is therefore locked against deleting and saving.
            if (WorkingCreditTerm.ID == WorkingCreditTerm.RefID)
            {
                ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, true);
                ToolbarManager.EnableToolbarItem(ToolbarActionType.Save, true);
            }
            else
            {
                ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, false);
                ToolbarManager.EnableToolbarItem(ToolbarActionType.Save, false);
            }
        }

        /// <summary>
        /// To update the creator, modifier and corresponding data and time
        /// </summary>
        private void UpdateInformation()
        {
            // Fills both labels from the creator, the updater and their dates.
            lblUserCreate.UpdateRecordInformation(lblUserUpdate, WorkingCreditTerm.UserCreate, WorkingCreditTerm.UserUpdate, WorkingCreditTerm.DateCreate, WorkingCreditTerm.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingCreditTerm == null) return;
            // Detaching first keeps the handler from being attached twice when the same record is
            // rebound. It also stays silent while the DataSource changes.
            WorkingCreditTerm.PropertyChanged -= GSMSGENLCRED002View_PropertyChanged;
            _CreditTermBindingSource.DataSource = WorkingCreditTerm;
            WorkingCreditTerm.PropertyChanged += GSMSGENLCRED002View_PropertyChanged;
        }

        private void BuildDataBuilding()
        {
            // The Value of the duration box binds to Duration as an integer, and the Text of the
            // note box binds to Note as text.
            txtCreditTermDuration.SetUpBinding(_CreditTermBindingSource, "Value", "Duration", BindingHelper.DataType.Int);
            txtCreditTermNote.SetUpBinding(_CreditTermBindingSource, "Text", "Note", BindingHelper.DataType.Text);

        }

        void GSMSGENLCRED002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any property change on the bound record marks the tab as unsaved.
            DataChanged = true;
        }
        #endregion
    }
}
