/*
 * A WinForms control edits a single Vessel record. Its text boxes are bound through one
 * BindingSource to the current Vessel, and a presenter loads, saves and deletes it. Assigning
 * WorkingVessel is the central step: it moves the PropertyChanged handler to the new object,
 * rebinds, refreshes the delete button and fills the audit labels. Any change the Vessel reports
 * sets DataChanged. SaveData checks that flag before it copies trimmed text into the Vessel and
 * calls the presenter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1Input;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    internal class GSMSGENLVESS002View : UserControlBase, IGSMSGENLVESS002View
    {
        /// <summary>
        /// Created with this view as its argument; LoadData, SaveData and DeleteVessel go through
        /// it.
        /// </summary>
        private GSMSGENLVESS002Presenter _Presenter;
        /// <summary>
        /// The single binding source shared by every text box; only its DataSource changes when
        /// another Vessel is assigned.
        /// </summary>
        private BindingSource _VesselBindingSource;
        /// <summary>
        /// Backing field for WorkingVessel; assign through the property so the event handler and
        /// bindings follow it.
        /// </summary>
        private Vessel _WorkingVessel;

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblVesselName;
        private Label lblFlag;
        private Label lblBuild;
        private Label lblLloydCode;
        private Label lblLengthOA;
        private Label lblBreadthMid;
        private C1TextBox txtVesselName;
        private Label lblClass;
        private Label lblDraft;
        private Label lblGRT;
        private Label lblNRT;
        private Label lblContainerCapacity;
        private Label lblSpeed;
        private Label lblOwner;
        private Label lblOperator;
        private Label lblNote;
        private C1TextBox txtClass;
        private C1TextBox txtFlag;
        private C1TextBox txtBuild;
        private C1TextBox txtLloydCode;
        private C1TextBox txtLengthOA;
        private C1TextBox txtDraft;
        private C1TextBox txtGRT;
        private C1TextBox txtNRT;
        private C1TextBox txtContainerCapacity;
        private C1TextBox txtSpeed;
        private C1TextBox txtOwner;
        private C1TextBox txtOperator;
        private C1TextBox txtNote;
        private ErrorProvider errProvider;
        private C1TextBox txtBreadthMid;
        private Label lblUserCreate;
        private Label lblUserUpdate;

        public GSMSGENLVESS002View()
        {
            // The binding source must exist before CreateNew, because assigning WorkingVessel
            // there sets its DataSource.
            InitializeComponent();
            _Presenter = new GSMSGENLVESS002Presenter(this);
            _VesselBindingSource = new BindingSource();
            AssignedFromResource();
            CreateNew();
            BuildDataBinding();
        }

        /// <summary>
        /// Control edits are pushed into the bound Vessel, so a property change it raises marks the
        /// form as having unsaved data.
        /// </summary>
        void GSMSGENLVESS002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        #region Overrides
        protected override void AssignedFromResource()
        {
            // The placeholder texts set in InitializeComponent are replaced with localized strings
            // from the FormMessage category; the two audit labels are filled later by
            // UpdateInformation.
            lblVesselName.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELNAME");
            lblClass.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELCLASS");
            lblFlag.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELFLAG");
            lblBuild.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELBUILD");
            lblLloydCode.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELLlOYD_CODE");
            lblLengthOA.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELLENGTH_OA");
            lblBreadthMid.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELBREADTH_MIDT");

            lblNote.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELNOTE");
            lblDraft.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELDRAFT");
            lblGRT.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELGRT");
            lblNRT.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELNRT");
            lblContainerCapacity.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELCONTAINER_CAPACITY");
            lblSpeed.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELSPEED");
            lblOwner.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELOWNER");
            lblOperator.Text = ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSELOPERATION");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
            // The binding source is created by this view, so it is disposed here rather than
            // through components.
            _VesselBindingSource.Dispose();
            _VesselBindingSource = null;
            _WorkingVessel = null;
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            // Delete is enabled or disabled by the current Vessel's state right after the edit
            // toolbar is built.
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Edit);
            EnableDeleteButton();
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.NullLeftPanel, GetType().Name);
        }

        public override void SearchData()
        {
            // Search has no form of its own here; it opens the GSMSGENLVESS001View tab.
            TabManager.LoadTabPageByID(typeof(GSMSGENLVESS001View).FullName, "PELNEVIK.SMS.Console.View.General");
        }

        public override void SaveData()
        {
            // Pending edits are committed to the Vessel first, so any PropertyChanged they raise
            // is reflected in DataChanged before it is tested.
            EndEditData();
            _VesselBindingSource.EndEdit();
            if (DataChanged)
            {
                errProvider.Clear();
                
                // Each field is copied back trimmed, so "  Aurora  " is stored as "Aurora" even
                // though the binding already wrote the raw text.
                _WorkingVessel.VesselName = this.txtVesselName.Text.Trim();
                _WorkingVessel.Draft = this.txtDraft.Text.Trim();
                _WorkingVessel.Class = this.txtClass.Text.Trim();
                _WorkingVessel.GRT = this.txtGRT.Text.Trim();
                _WorkingVessel.Flag = this.txtFlag.Text.Trim();
                _WorkingVessel.NRT = this.txtNRT.Text.Trim();
                _WorkingVessel.Built = this.txtBuild.Text.Trim();
                _WorkingVessel.ContainerCapacity = this.txtContainerCapacity.Text.Trim();
                _WorkingVessel.LloydCode = this.txtLloydCode.Text.Trim();
                _WorkingVessel.Speed = this.txtSpeed.Text.Trim();
                _WorkingVessel.LengthOA = this.txtLengthOA.Text.Trim();
                _WorkingVessel.Owner = this.txtOwner.Text.Trim();
                _WorkingVessel.BreadthMid = this.txtBreadthMid.Text.Trim(); 
                _WorkingVessel.Operator = this.txtOperator.Text.Trim();
                _WorkingVessel.Note = this.txtNote.Text.Trim();
                
                
                // Show is paired with the AmountItemInPool decrement after the presenter call.
                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));
                // Cleared last, because the trimming assignments above may raise PropertyChanged
                // and set the flag again.
                DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Message, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        public override void DeleteData()
        {
            // Any answer other than OK cancels the delete.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK")) != NotifyResult.OK)
                return;

            WorkingProcessHelper.Show();
            _Presenter.DeleteVessel();
            WorkingProcessHelper.AmountItemInPool--;
            NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
            // After deleting, the form resets to a blank new Vessel, which also disables Delete
            // because its ID is Guid.Empty.
            CreateNew();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.FormMessage, "GSMS_GENERAL_VESSEL");
        }

        public override void CreateNew()
        {
            // The setter resets DataChanged to false, which is why it is set to true again below.
            WorkingVessel = new Vessel();
            errProvider.Clear();
            
            IsCreateNew = true;
            // Setting this lets an untouched new record be saved without the "no data changed"
            // warning.
            DataChanged = true;
            txtVesselName.Focus();
        }

        public override void CopyData()
        {
            // All other fields are kept. Clearing ID and name makes the next save a new record,
            // and an empty ID disables Delete below.
            WorkingVessel.ID = Guid.Empty;
            WorkingVessel.VesselName = string.Empty;

            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;
            
            IsCreateNew = true;
            errProvider.Clear();
            
            DataChanged = true;
            EnableDeleteButton();
            // The object was changed directly, so the controls are refreshed to show the cleared
            // name.
            _VesselBindingSource.ResetBindings(false);
            txtVesselName.Focus();
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter rebinds the controls, updates Delete and fills the audit labels from the
            // loaded record.
            WorkingVessel = _Presenter.LoadData(id);
            
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();
            
            IsCreateNew = false;
            // Set after the setter so the freshly loaded record counts as unchanged.
            DataChanged = false;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        #region Methods
        private void UpdateBindingDataSource()
        {
            // On null the binding source keeps pointing at the previous object.
            if (WorkingVessel == null)
                return;

            // The handler is removed before it is added so that reassigning the same Vessel does
            // not attach it twice.
            WorkingVessel.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLVESS002View_PropertyChanged);
            _VesselBindingSource.DataSource = WorkingVessel;
            WorkingVessel.PropertyChanged += new PropertyChangedEventHandler(GSMSGENLVESS002View_PropertyChanged);
        }

        private void BuildDataBinding()
        {
            // Each text box's Text is bound to a Vessel property named as a string. A rename on
            // Vessel must be mirrored here; note that txtBuild maps to "Built".
            BindingHelper.SetUpBinding(this.txtVesselName, _VesselBindingSource, "Text", "VesselName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtClass, _VesselBindingSource, "Text", "Class", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtFlag, _VesselBindingSource, "Text", "Flag", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtBuild, _VesselBindingSource, "Text", "Built", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtLloydCode, _VesselBindingSource, "Text", "LloydCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtLengthOA, _VesselBindingSource, "Text", "LengthOA", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtBreadthMid, _VesselBindingSource, "Text", "BreadthMid", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtNote, _VesselBindingSource, "Text", "Note", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtDraft, _VesselBindingSource, "Text", "Draft", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtGRT, _VesselBindingSource, "Text", "GRT", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtNRT, _VesselBindingSource, "Text", "NRT", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtContainerCapacity, _VesselBindingSource, "Text", "ContainerCapacity", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtSpeed, _VesselBindingSource, "Text", "Speed", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtOwner, _VesselBindingSource, "Text", "Owner", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(this.txtOperator, _VesselBindingSource, "Text", "Operator", BindingHelper.DataType.String);
        }

        private void EnableDeleteButton()
        {
            Boolean allowDelete = false;

            if (WorkingVessel != null)
            {
                // Delete is allowed only for a stored record (ID not Guid.Empty) whose isDelete
                // equals the numeric value of BoolStatus.No taken through GetHashCode.
                allowDelete = (WorkingVessel.ID != Guid.Empty) && WorkingVessel.isDelete == BoolStatus.No.GetHashCode();
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, allowDelete);
        }

        private void UpdateInformation()
        {
            // Fills the two audit labels from the current Vessel's create and update users and
            // dates.
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingVessel.UserCreate, WorkingVessel.UserUpdate, WorkingVessel.DateCreate, WorkingVessel.DateUpdate);
        }
        #endregion

        #region Properties
        public Vessel WorkingVessel
        {
            get { return _WorkingVessel; }
            // The steps run in order: detach from the old object, reset DataChanged, store, rebind
            // and attach, then refresh Delete and the audit labels.
            set
            {
                if (_WorkingVessel != null)
                {
                    _WorkingVessel.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLVESS002View_PropertyChanged);
                }

                DataChanged = false;
                _WorkingVessel = value;
                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        /// <summary>
        /// Set to true by CreateNew and CopyData and to false by LoadData.
        /// </summary>
        public bool IsCreateNew { get; set; }

        /// <summary>
        /// Set by the PropertyChanged handler and by CreateNew and CopyData. It is cleared by the
        /// WorkingVessel setter, LoadData and a successful SaveData.
        /// </summary>
        public bool DataChanged { get; set; }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns errProvider, so disposing it releases the error provider too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The layout uses four columns: labels in columns 0 and 2 at a fixed 92 and 111 px, and
        /// text boxes in columns 1 and 3 splitting the rest 50/50. Row 0 is a 2 px spacer. Note
        /// spans three columns and three rows, and the audit labels sit in rows 11 and 12. Most
        /// boxes take 200 characters; Owner and Operator take 500 and Note takes 1000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblVesselName = new Label();
            this.lblFlag = new Label();
            this.lblBuild = new Label();
            this.lblLloydCode = new Label();
            this.lblLengthOA = new Label();
            this.lblBreadthMid = new Label();
            this.txtVesselName = new C1TextBox();
            this.lblClass = new Label();
            this.lblDraft = new Label();
            this.lblGRT = new Label();
            this.lblNRT = new Label();
            this.lblContainerCapacity = new Label();
            this.lblSpeed = new Label();
            this.lblOwner = new Label();
            this.lblOperator = new Label();
            this.lblNote = new Label();
            this.txtClass = new C1TextBox();
            this.txtFlag = new C1TextBox();
            this.txtBuild = new C1TextBox();
            this.txtLloydCode = new C1TextBox();
            this.txtLengthOA = new C1TextBox();
            this.txtBreadthMid = new C1TextBox();
            this.txtDraft = new C1TextBox();
            this.txtGRT = new C1TextBox();
            this.txtNRT = new C1TextBox();
            this.txtContainerCapacity = new C1TextBox();
            this.txtSpeed = new C1TextBox();
            this.txtOwner = new C1TextBox();
            this.txtOperator = new C1TextBox();
            this.txtNote = new C1TextBox();
            this.lblUserCreate = new Label();
            this.lblUserUpdate = new Label();
            this.errProvider = new ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)(this.txtVesselName)).BeginInit();
            ((ISupportInitialize)(this.txtClass)).BeginInit();
            ((ISupportInitialize)(this.txtFlag)).BeginInit();
            ((ISupportInitialize)(this.txtBuild)).BeginInit();
            ((ISupportInitialize)(this.txtLloydCode)).BeginInit();
            ((ISupportInitialize)(this.txtLengthOA)).BeginInit();
            ((ISupportInitialize)(this.txtBreadthMid)).BeginInit();
            ((ISupportInitialize)(this.txtDraft)).BeginInit();
            ((ISupportInitialize)(this.txtGRT)).BeginInit();
            ((ISupportInitialize)(this.txtNRT)).BeginInit();
            ((ISupportInitialize)(this.txtContainerCapacity)).BeginInit();
            ((ISupportInitialize)(this.txtSpeed)).BeginInit();
            ((ISupportInitialize)(this.txtOwner)).BeginInit();
            ((ISupportInitialize)(this.txtOperator)).BeginInit();
            ((ISupportInitialize)(this.txtNote)).BeginInit();
            ((ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 92F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 111F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblVesselName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFlag, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblBuild, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblLloydCode, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblLengthOA, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblBreadthMid, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtVesselName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblClass, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblDraft, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblGRT, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNRT, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblContainerCapacity, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblSpeed, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblOwner, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblOperator, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblNote, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.txtClass, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtFlag, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtBuild, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtLloydCode, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtLengthOA, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtBreadthMid, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtDraft, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtGRT, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNRT, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContainerCapacity, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtSpeed, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtOwner, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.txtOperator, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.txtNote, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 12);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 19;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 2F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 16F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.Size = new Size(859, 687);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // lblVesselName
            // 
            this.lblVesselName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblVesselName.AutoSize = true;
            this.lblVesselName.Font = new Font("Arial", 8F);
            this.lblVesselName.ForeColor = Color.DarkSlateGray;
            this.lblVesselName.Location = new Point(3, 10);
            this.lblVesselName.Margin = new Padding(3, 0, 3, 2);
            this.lblVesselName.Name = "lblVesselName";
            this.lblVesselName.Size = new Size(77, 14);
            this.lblVesselName.TabIndex = 1;
            this.lblVesselName.Text = "lblVesselName";
            this.lblVesselName.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblFlag
            // 
            this.lblFlag.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblFlag.AutoSize = true;
            this.lblFlag.Font = new Font("Arial", 8F);
            this.lblFlag.ForeColor = Color.DarkSlateGray;
            this.lblFlag.Location = new Point(3, 58);
            this.lblFlag.Margin = new Padding(3, 0, 3, 2);
            this.lblFlag.Name = "lblFlag";
            this.lblFlag.Size = new Size(37, 14);
            this.lblFlag.TabIndex = 1;
            this.lblFlag.Text = "lblFlag";
            this.lblFlag.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblBuild
            // 
            this.lblBuild.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBuild.AutoSize = true;
            this.lblBuild.Font = new Font("Arial", 8F);
            this.lblBuild.ForeColor = Color.DarkSlateGray;
            this.lblBuild.Location = new Point(3, 82);
            this.lblBuild.Margin = new Padding(3, 0, 3, 2);
            this.lblBuild.Name = "lblBuild";
            this.lblBuild.Size = new Size(40, 14);
            this.lblBuild.TabIndex = 1;
            this.lblBuild.Text = "lblBuild";
            this.lblBuild.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblLloydCode
            // 
            this.lblLloydCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblLloydCode.AutoSize = true;
            this.lblLloydCode.Font = new Font("Arial", 8F);
            this.lblLloydCode.ForeColor = Color.DarkSlateGray;
            this.lblLloydCode.Location = new Point(3, 106);
            this.lblLloydCode.Margin = new Padding(3, 0, 3, 2);
            this.lblLloydCode.Name = "lblLloydCode";
            this.lblLloydCode.Size = new Size(68, 14);
            this.lblLloydCode.TabIndex = 1;
            this.lblLloydCode.Text = "lblLloydCode";
            this.lblLloydCode.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblLengthOA
            // 
            this.lblLengthOA.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblLengthOA.AutoSize = true;
            this.lblLengthOA.Font = new Font("Arial", 8F);
            this.lblLengthOA.ForeColor = Color.DarkSlateGray;
            this.lblLengthOA.Location = new Point(3, 130);
            this.lblLengthOA.Margin = new Padding(3, 0, 3, 2);
            this.lblLengthOA.Name = "lblLengthOA";
            this.lblLengthOA.Size = new Size(66, 14);
            this.lblLengthOA.TabIndex = 1;
            this.lblLengthOA.Text = "lblLengthOA";
            this.lblLengthOA.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblBreadthMid
            // 
            this.lblBreadthMid.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblBreadthMid.AutoSize = true;
            this.lblBreadthMid.Font = new Font("Arial", 8F);
            this.lblBreadthMid.ForeColor = Color.DarkSlateGray;
            this.lblBreadthMid.Location = new Point(3, 154);
            this.lblBreadthMid.Margin = new Padding(3, 0, 3, 2);
            this.lblBreadthMid.Name = "lblBreadthMid";
            this.lblBreadthMid.Size = new Size(71, 14);
            this.lblBreadthMid.TabIndex = 1;
            this.lblBreadthMid.Text = "lblBreadthMid";
            this.lblBreadthMid.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtVesselName
            // 
            this.txtVesselName.Dock = DockStyle.Fill;
            this.txtVesselName.Font = new Font("Arial", 9.5F);
            this.txtVesselName.Location = new Point(95, 5);
            this.txtVesselName.MaximumSize = new Size(0, 23);
            this.txtVesselName.MaxLength = 200;
            this.txtVesselName.MinimumSize = new Size(0, 23);
            this.txtVesselName.Name = "txtVesselName";
            this.txtVesselName.Size = new Size(322, 22);
            this.txtVesselName.TabIndex = 2;
            this.txtVesselName.Tag = null;
            this.txtVesselName.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // lblClass
            // 
            this.lblClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblClass.AutoSize = true;
            this.lblClass.Font = new Font("Arial", 8F);
            this.lblClass.ForeColor = Color.DarkSlateGray;
            this.lblClass.Location = new Point(3, 34);
            this.lblClass.Margin = new Padding(3, 0, 3, 2);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new Size(44, 14);
            this.lblClass.TabIndex = 1;
            this.lblClass.Text = "lblClass";
            this.lblClass.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblDraft
            // 
            this.lblDraft.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblDraft.AutoSize = true;
            this.lblDraft.Font = new Font("Arial", 8F);
            this.lblDraft.ForeColor = Color.DarkSlateGray;
            this.lblDraft.Location = new Point(423, 10);
            this.lblDraft.Margin = new Padding(3, 0, 3, 2);
            this.lblDraft.Name = "lblDraft";
            this.lblDraft.Size = new Size(41, 14);
            this.lblDraft.TabIndex = 1;
            this.lblDraft.Text = "lblDraft";
            this.lblDraft.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblGRT
            // 
            this.lblGRT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblGRT.AutoSize = true;
            this.lblGRT.Font = new Font("Arial", 8F);
            this.lblGRT.ForeColor = Color.DarkSlateGray;
            this.lblGRT.Location = new Point(423, 34);
            this.lblGRT.Margin = new Padding(3, 0, 3, 2);
            this.lblGRT.Name = "lblGRT";
            this.lblGRT.Size = new Size(38, 14);
            this.lblGRT.TabIndex = 1;
            this.lblGRT.Text = "lblGRT";
            this.lblGRT.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblNRT
            // 
            this.lblNRT.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNRT.AutoSize = true;
            this.lblNRT.Font = new Font("Arial", 8F);
            this.lblNRT.ForeColor = Color.DarkSlateGray;
            this.lblNRT.Location = new Point(423, 58);
            this.lblNRT.Margin = new Padding(3, 0, 3, 2);
            this.lblNRT.Name = "lblNRT";
            this.lblNRT.Size = new Size(37, 14);
            this.lblNRT.TabIndex = 1;
            this.lblNRT.Text = "lblNRT";
            this.lblNRT.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblContainerCapacity
            // 
            this.lblContainerCapacity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblContainerCapacity.AutoSize = true;
            this.lblContainerCapacity.Font = new Font("Arial", 8F);
            this.lblContainerCapacity.ForeColor = Color.DarkSlateGray;
            this.lblContainerCapacity.Location = new Point(423, 82);
            this.lblContainerCapacity.Margin = new Padding(3, 0, 3, 2);
            this.lblContainerCapacity.Name = "lblContainerCapacity";
            this.lblContainerCapacity.Size = new Size(105, 14);
            this.lblContainerCapacity.TabIndex = 1;
            this.lblContainerCapacity.Text = "lblContainerCapacity";
            this.lblContainerCapacity.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblSpeed
            // 
            this.lblSpeed.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblSpeed.AutoSize = true;
            this.lblSpeed.Font = new Font("Arial", 8F);
            this.lblSpeed.ForeColor = Color.DarkSlateGray;
            this.lblSpeed.Location = new Point(423, 106);
            this.lblSpeed.Margin = new Padding(3, 0, 3, 2);
            this.lblSpeed.Name = "lblSpeed";
            this.lblSpeed.Size = new Size(48, 14);
            this.lblSpeed.TabIndex = 1;
            this.lblSpeed.Text = "lblSpeed";
            this.lblSpeed.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblOwner
            // 
            this.lblOwner.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblOwner.AutoSize = true;
            this.lblOwner.Font = new Font("Arial", 8F);
            this.lblOwner.ForeColor = Color.DarkSlateGray;
            this.lblOwner.Location = new Point(423, 130);
            this.lblOwner.Margin = new Padding(3, 0, 3, 2);
            this.lblOwner.Name = "lblOwner";
            this.lblOwner.Size = new Size(51, 14);
            this.lblOwner.TabIndex = 1;
            this.lblOwner.Text = "lblOwner";
            this.lblOwner.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblOperator
            // 
            this.lblOperator.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblOperator.AutoSize = true;
            this.lblOperator.Font = new Font("Arial", 8F);
            this.lblOperator.ForeColor = Color.DarkSlateGray;
            this.lblOperator.Location = new Point(423, 154);
            this.lblOperator.Margin = new Padding(3, 0, 3, 2);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new Size(60, 14);
            this.lblOperator.TabIndex = 1;
            this.lblOperator.Text = "lblOperator";
            this.lblOperator.TextAlign = ContentAlignment.BottomLeft;
            // 
            // lblNote
            // 
            this.lblNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new Font("Arial", 8F);
            this.lblNote.ForeColor = Color.DarkSlateGray;
            this.lblNote.Location = new Point(3, 178);
            this.lblNote.Margin = new Padding(3, 0, 3, 2);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new Size(39, 14);
            this.lblNote.TabIndex = 1;
            this.lblNote.Text = "lblNote";
            this.lblNote.TextAlign = ContentAlignment.BottomLeft;
            // 
            // txtClass
            // 
            this.txtClass.Dock = DockStyle.Fill;
            this.txtClass.Font = new Font("Arial", 9.5F);
            this.txtClass.Location = new Point(95, 29);
            this.txtClass.MaximumSize = new Size(0, 23);
            this.txtClass.MaxLength = 200;
            this.txtClass.MinimumSize = new Size(0, 23);
            this.txtClass.Name = "txtClass";
            this.txtClass.Size = new Size(322, 22);
            this.txtClass.TabIndex = 2;
            this.txtClass.Tag = null;
            this.txtClass.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtFlag
            // 
            this.txtFlag.Dock = DockStyle.Fill;
            this.txtFlag.Font = new Font("Arial", 9.5F);
            this.txtFlag.Location = new Point(95, 53);
            this.txtFlag.MaximumSize = new Size(0, 23);
            this.txtFlag.MaxLength = 200;
            this.txtFlag.MinimumSize = new Size(0, 23);
            this.txtFlag.Name = "txtFlag";
            this.txtFlag.Size = new Size(322, 22);
            this.txtFlag.TabIndex = 2;
            this.txtFlag.Tag = null;
            this.txtFlag.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtBuild
            // 
            this.txtBuild.Dock = DockStyle.Fill;
            this.txtBuild.Font = new Font("Arial", 9.5F);
            this.txtBuild.Location = new Point(95, 77);
            this.txtBuild.MaximumSize = new Size(0, 23);
            this.txtBuild.MaxLength = 200;
            this.txtBuild.MinimumSize = new Size(0, 23);
            this.txtBuild.Name = "txtBuild";
            this.txtBuild.Size = new Size(322, 22);
            this.txtBuild.TabIndex = 2;
            this.txtBuild.Tag = null;
            this.txtBuild.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtLloydCode
            // 
            this.txtLloydCode.Dock = DockStyle.Fill;
            this.txtLloydCode.Font = new Font("Arial", 9.5F);
            this.txtLloydCode.Location = new Point(95, 101);
            this.txtLloydCode.MaximumSize = new Size(0, 23);
            this.txtLloydCode.MaxLength = 200;
            this.txtLloydCode.MinimumSize = new Size(0, 23);
            this.txtLloydCode.Name = "txtLloydCode";
            this.txtLloydCode.Size = new Size(322, 22);
            this.txtLloydCode.TabIndex = 2;
            this.txtLloydCode.Tag = null;
            this.txtLloydCode.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtLengthOA
            // 
            this.txtLengthOA.Dock = DockStyle.Fill;
            this.txtLengthOA.Font = new Font("Arial", 9.5F);
            this.txtLengthOA.Location = new Point(95, 125);
            this.txtLengthOA.MaximumSize = new Size(0, 23);
            this.txtLengthOA.MaxLength = 200;
            this.txtLengthOA.MinimumSize = new Size(0, 23);
            this.txtLengthOA.Name = "txtLengthOA";
            this.txtLengthOA.Size = new Size(322, 22);
            this.txtLengthOA.TabIndex = 2;
            this.txtLengthOA.Tag = null;
            this.txtLengthOA.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtBreadthMid
            // 
            this.txtBreadthMid.Dock = DockStyle.Fill;
            this.txtBreadthMid.Font = new Font("Arial", 9.5F);
            this.txtBreadthMid.Location = new Point(95, 149);
            this.txtBreadthMid.MaximumSize = new Size(0, 23);
            this.txtBreadthMid.MaxLength = 200;
            this.txtBreadthMid.MinimumSize = new Size(0, 23);
            this.txtBreadthMid.Name = "txtBreadthMid";
            this.txtBreadthMid.Size = new Size(322, 22);
            this.txtBreadthMid.TabIndex = 2;
            this.txtBreadthMid.Tag = null;
            this.txtBreadthMid.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtDraft
            // 
            this.txtDraft.Dock = DockStyle.Fill;
            this.txtDraft.Font = new Font("Arial", 9.5F);
            this.txtDraft.Location = new Point(534, 5);
            this.txtDraft.MaximumSize = new Size(0, 23);
            this.txtDraft.MaxLength = 200;
            this.txtDraft.MinimumSize = new Size(0, 23);
            this.txtDraft.Name = "txtDraft";
            this.txtDraft.Size = new Size(322, 22);
            this.txtDraft.TabIndex = 2;
            this.txtDraft.Tag = null;
            this.txtDraft.Value = "";
            this.txtDraft.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtGRT
            // 
            this.txtGRT.Dock = DockStyle.Fill;
            this.txtGRT.Font = new Font("Arial", 9.5F);
            this.txtGRT.Location = new Point(534, 29);
            this.txtGRT.MaximumSize = new Size(0, 23);
            this.txtGRT.MaxLength = 200;
            this.txtGRT.MinimumSize = new Size(0, 23);
            this.txtGRT.Name = "txtGRT";
            this.txtGRT.Size = new Size(322, 22);
            this.txtGRT.TabIndex = 2;
            this.txtGRT.Tag = null;
            this.txtGRT.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtNRT
            // 
            this.txtNRT.Dock = DockStyle.Fill;
            this.txtNRT.Font = new Font("Arial", 9.5F);
            this.txtNRT.Location = new Point(534, 53);
            this.txtNRT.MaximumSize = new Size(0, 23);
            this.txtNRT.MaxLength = 200;
            this.txtNRT.MinimumSize = new Size(0, 23);
            this.txtNRT.Name = "txtNRT";
            this.txtNRT.Size = new Size(322, 22);
            this.txtNRT.TabIndex = 2;
            this.txtNRT.Tag = null;
            this.txtNRT.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtContainerCapacity
            // 
            this.txtContainerCapacity.Dock = DockStyle.Fill;
            this.txtContainerCapacity.Font = new Font("Arial", 9.5F);
            this.txtContainerCapacity.Location = new Point(534, 77);
            this.txtContainerCapacity.MaximumSize = new Size(0, 23);
            this.txtContainerCapacity.MaxLength = 200;
            this.txtContainerCapacity.MinimumSize = new Size(0, 23);
            this.txtContainerCapacity.Name = "txtContainerCapacity";
            this.txtContainerCapacity.Size = new Size(322, 22);
            this.txtContainerCapacity.TabIndex = 2;
            this.txtContainerCapacity.Tag = null;
            this.txtContainerCapacity.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtSpeed
            // 
            this.txtSpeed.Dock = DockStyle.Fill;
            this.txtSpeed.Font = new Font("Arial", 9.5F);
            this.txtSpeed.Location = new Point(534, 101);
            this.txtSpeed.MaximumSize = new Size(0, 23);
            this.txtSpeed.MaxLength = 200;
            this.txtSpeed.MinimumSize = new Size(0, 23);
            this.txtSpeed.Name = "txtSpeed";
            this.txtSpeed.Size = new Size(322, 22);
            this.txtSpeed.TabIndex = 2;
            this.txtSpeed.Tag = null;
            this.txtSpeed.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtOwner
            // 
            this.txtOwner.Dock = DockStyle.Fill;
            this.txtOwner.Font = new Font("Arial", 9.5F);
            this.txtOwner.Location = new Point(534, 125);
            this.txtOwner.MaximumSize = new Size(0, 23);
            this.txtOwner.MaxLength = 500;
            this.txtOwner.MinimumSize = new Size(0, 23);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new Size(322, 22);
            this.txtOwner.TabIndex = 2;
            this.txtOwner.Tag = null;
            this.txtOwner.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtOperator
            // 
            this.txtOperator.Dock = DockStyle.Fill;
            this.txtOperator.Font = new Font("Arial", 9.5F);
            this.txtOperator.Location = new Point(534, 149);
            this.txtOperator.MaximumSize = new Size(0, 23);
            this.txtOperator.MaxLength = 500;
            this.txtOperator.MinimumSize = new Size(0, 23);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new Size(322, 22);
            this.txtOperator.TabIndex = 2;
            this.txtOperator.Tag = null;
            this.txtOperator.VerticalAlign = VerticalAlignEnum.Middle;
            // 
            // txtNote
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtNote, 3);
            this.txtNote.Dock = DockStyle.Fill;
            this.txtNote.Font = new Font("Arial", 9.5F);
            this.txtNote.Location = new Point(95, 173);
            this.txtNote.MaxLength = 1000;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtNote, 3);
            this.txtNote.Size = new Size(761, 66);
            this.txtNote.TabIndex = 3;
            this.txtNote.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = Color.Transparent;
            this.lblUserCreate.Font = new Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = Color.DarkSlateGray;
            this.lblUserCreate.Location = new Point(95, 242);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new Size(62, 12);
            this.lblUserCreate.TabIndex = 9;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = Color.Transparent;
            this.lblUserUpdate.Font = new Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = Color.DarkSlateGray;
            this.lblUserUpdate.Location = new Point(95, 258);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new Size(64, 12);
            this.lblUserUpdate.TabIndex = 10;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLVESS002View
            // 
            this.AutoScaleDimensions = new SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLVESS002View";
            this.Size = new Size(859, 687);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)(this.txtVesselName)).EndInit();
            ((ISupportInitialize)(this.txtClass)).EndInit();
            ((ISupportInitialize)(this.txtFlag)).EndInit();
            ((ISupportInitialize)(this.txtBuild)).EndInit();
            ((ISupportInitialize)(this.txtLloydCode)).EndInit();
            ((ISupportInitialize)(this.txtLengthOA)).EndInit();
            ((ISupportInitialize)(this.txtBreadthMid)).EndInit();
            ((ISupportInitialize)(this.txtDraft)).EndInit();
            ((ISupportInitialize)(this.txtGRT)).EndInit();
            ((ISupportInitialize)(this.txtNRT)).EndInit();
            ((ISupportInitialize)(this.txtContainerCapacity)).EndInit();
            ((ISupportInitialize)(this.txtSpeed)).EndInit();
            ((ISupportInitialize)(this.txtOwner)).EndInit();
            ((ISupportInitialize)(this.txtOperator)).EndInit();
            ((ISupportInitialize)(this.txtNote)).EndInit();
            ((ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
