/*
 * Edit screen for one Contsize record (code, name, TEU, note), with its fields bound through a
 * BindingSource and loading, saving and deleting done by the presenter. The WorkingContSize setter
 * is the central step: it detaches the old record, resets DataChanged, rebinds, and then refreshes
 * the delete button and the created/updated labels. After that, any PropertyChanged on the bound
 * record sets DataChanged, and SaveData only calls the presenter when that flag is set. CreateNew,
 * LoadData and CopyData each set IsCreateNew and DataChanged after the record is in place.
 */
namespace PELNEVIK.SMS.Console.View.General
{
    using PELNEVIK.Libs.Core.UI;
    using PELNEVIK.Libs.Core.UI.COne;
    using PELNEVIK.Libs.Core.UI.NotifyBox;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.Libs.Entity.Enums;
    using PELNEVIK.SMS.Console.Presenter.General;
    using PELNEVIK.SMS.Console.Presenter.General.Interface;
    using PELNEVIK.SMS.Console.View.Common;
    using PELNEVIK.SMS.Console.View.Common.DummyData;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using PELNEVIK.Libs.Core.Common.Resource;

    internal class GSMSGENLCTRS002View : UserControlBase, IGSMSGENLCTRS002View
    {
        #region Components

        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblContsizeCode;
        private Label lblContsizeName;
        private Label lblContsizeTEU;
        private Label lblContsizeNote;
        private C1.Win.C1Input.C1TextBox txtContsizeCode;
        private C1.Win.C1Input.C1TextBox txtContsizeName;
        private C1.Win.C1Input.C1TextBox txtContsizeTEU;
        private C1.Win.C1Input.C1TextBox txtContsizeNote;
        private ErrorProvider errProvider;
        private Label lblUserCreate;
        /// <summary>
        /// Created in the constructor rather than in InitializeComponent, so it is not part of
        /// components; DisposeForm disposes it instead.
        /// </summary>
        private Label lblUserUpdate; private BindingSource _ContSizeBindingSource;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblContsizeCode = new System.Windows.Forms.Label();
            this.lblContsizeName = new System.Windows.Forms.Label();
            this.lblContsizeTEU = new System.Windows.Forms.Label();
            this.lblContsizeNote = new System.Windows.Forms.Label();
            this.txtContsizeCode = new C1.Win.C1Input.C1TextBox();
            this.txtContsizeName = new C1.Win.C1Input.C1TextBox();
            this.txtContsizeTEU = new C1.Win.C1Input.C1TextBox();
            this.txtContsizeNote = new C1.Win.C1Input.C1TextBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeTEU)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 125F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeTEU, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblContsizeNote, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeTEU, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtContsizeNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 14F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 218);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblContsizeCode
            // 
            this.lblContsizeCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeCode.AutoSize = true;
            this.lblContsizeCode.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeCode.Location = new System.Drawing.Point(5, 7);
            this.lblContsizeCode.Margin = new System.Windows.Forms.Padding(5, 0, 3, 1);
            this.lblContsizeCode.Name = "lblContsizeCode";
            this.lblContsizeCode.Size = new System.Drawing.Size(84, 14);
            this.lblContsizeCode.TabIndex = 0;
            this.lblContsizeCode.Text = "lblContsizeCode";
            this.lblContsizeCode.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContsizeName
            // 
            this.lblContsizeName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeName.AutoSize = true;
            this.lblContsizeName.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeName.Location = new System.Drawing.Point(5, 29);
            this.lblContsizeName.Margin = new System.Windows.Forms.Padding(5, 0, 3, 1);
            this.lblContsizeName.Name = "lblContsizeName";
            this.lblContsizeName.Size = new System.Drawing.Size(86, 14);
            this.lblContsizeName.TabIndex = 2;
            this.lblContsizeName.Text = "lblContsizeName";
            this.lblContsizeName.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContsizeTEU
            // 
            this.lblContsizeTEU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeTEU.AutoSize = true;
            this.lblContsizeTEU.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeTEU.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeTEU.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeTEU.Location = new System.Drawing.Point(5, 51);
            this.lblContsizeTEU.Margin = new System.Windows.Forms.Padding(5, 0, 3, 1);
            this.lblContsizeTEU.Name = "lblContsizeTEU";
            this.lblContsizeTEU.Size = new System.Drawing.Size(78, 14);
            this.lblContsizeTEU.TabIndex = 4;
            this.lblContsizeTEU.Text = "lblContsizeTEU";
            this.lblContsizeTEU.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblContsizeNote
            // 
            this.lblContsizeNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblContsizeNote.AutoSize = true;
            this.lblContsizeNote.BackColor = System.Drawing.Color.Transparent;
            this.lblContsizeNote.Font = new System.Drawing.Font("Arial", 8F);
            this.lblContsizeNote.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblContsizeNote.Location = new System.Drawing.Point(5, 73);
            this.lblContsizeNote.Margin = new System.Windows.Forms.Padding(5, 0, 3, 1);
            this.lblContsizeNote.Name = "lblContsizeNote";
            this.lblContsizeNote.Size = new System.Drawing.Size(81, 14);
            this.lblContsizeNote.TabIndex = 6;
            this.lblContsizeNote.Text = "lblContsizeNote";
            this.lblContsizeNote.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtContsizeCode
            // 
            this.txtContsizeCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeCode.Location = new System.Drawing.Point(128, 3);
            this.txtContsizeCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContsizeCode.MaxLength = 20;
            this.txtContsizeCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContsizeCode.Name = "txtContsizeCode";
            this.txtContsizeCode.Size = new System.Drawing.Size(669, 21);
            this.txtContsizeCode.TabIndex = 1;
            this.txtContsizeCode.Tag = null;
            this.txtContsizeCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContsizeName
            // 
            this.txtContsizeName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeName.Location = new System.Drawing.Point(128, 25);
            this.txtContsizeName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContsizeName.MaxLength = 200;
            this.txtContsizeName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContsizeName.Name = "txtContsizeName";
            this.txtContsizeName.Size = new System.Drawing.Size(669, 21);
            this.txtContsizeName.TabIndex = 3;
            this.txtContsizeName.Tag = null;
            this.txtContsizeName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContsizeTEU
            // 
            this.txtContsizeTEU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeTEU.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeTEU.Location = new System.Drawing.Point(128, 47);
            this.txtContsizeTEU.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtContsizeTEU.MaxLength = 1;
            this.txtContsizeTEU.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtContsizeTEU.Name = "txtContsizeTEU";
            this.txtContsizeTEU.Size = new System.Drawing.Size(669, 21);
            this.txtContsizeTEU.TabIndex = 5;
            this.txtContsizeTEU.Tag = null;
            this.txtContsizeTEU.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtContsizeNote
            // 
            this.txtContsizeNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContsizeNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtContsizeNote.Location = new System.Drawing.Point(128, 69);
            this.txtContsizeNote.MaxLength = 1000;
            this.txtContsizeNote.Multiline = true;
            this.txtContsizeNote.Name = "txtContsizeNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtContsizeNote, 2);
            this.txtContsizeNote.Size = new System.Drawing.Size(669, 38);
            this.txtContsizeNote.TabIndex = 7;
            this.txtContsizeNote.Tag = null;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserCreate.Location = new System.Drawing.Point(128, 110);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 8;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = System.Drawing.Color.Transparent;
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserUpdate.Location = new System.Drawing.Point(128, 124);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 9;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTRS002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTRS002View";
            this.Size = new System.Drawing.Size(800, 218);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeTEU)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContsizeNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region Fields

        private GSMSGENLCTRS002Presenter _Presenter;
        private Contsize _WorkingContSize;

        #endregion

        #region Properties

        /// <summary>
        /// The current record; every field binding reads and writes this object through
        /// _ContSizeBindingSource.
        /// </summary>
        public Contsize WorkingContSize
        {
            get { return _WorkingContSize; }
            set
            {
                // Unhooks the old record first, so later edits to it no longer mark this view as
                // changed.
                if (_WorkingContSize != null)
                {
                    _WorkingContSize.PropertyChanged -= GSMSGENLCTRS002View_PropertyChanged;
                }

                DataChanged = false;
                _WorkingContSize = value;
                if (value != null)
                {
                    // The TEU box is given its value directly before the binding source is
                    // repointed.
                    txtContsizeTEU.Value = value.TEU;
                }

                UpdateBindingDataSource();
                EnableDeleteButton();
                // UpdateInformation reads the user and date members of WorkingContSize, so a
                // non-null value is expected here.
                UpdateInformation();
            }
        }

        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }

        #endregion

        #region *** Constructors ***

        /// <summary>
        /// The order matters. _ContSizeBindingSource must exist before CreateNew, because the
        /// setter assigns its DataSource. BuildDataBinding then binds the controls to the record
        /// already in place.
        /// </summary>
        public GSMSGENLCTRS002View()
        {
            InitializeComponent();
            _Presenter = new GSMSGENLCTRS002Presenter(this);
            _ContSizeBindingSource = new BindingSource();
            this.CreateNew();
            BuildDataBinding();
            this.AssignedFromResource();

            //Textbox format args
            C1TextboxHelper.FormatNumericTextbox<Byte>(txtContsizeTEU, "##");
        }

        /// <summary>
        /// Any property change on the bound record marks the view as dirty; SaveData checks this
        /// flag.
        /// </summary>
        private void GSMSGENLCTRS002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.DataChanged = true;
        }
        #endregion

        #region *** Implements abstract method ***
        protected override void AssignedFromResource()
        {
            this.lblContsizeCode.Text = ResManager.GetString(ResCategory.labelcontrol, "GSMS_GENERAL_CTRSCODE");
            this.lblContsizeName.Text = ResManager.GetString(ResCategory.labelcontrol, "GSMS_GENERAL_CTRSNAME");
            this.lblContsizeNote.Text = ResManager.GetString(ResCategory.labelcontrol, "GSMS_GENERAL_CTRSNOTE");
            this.lblContsizeTEU.Text = ResManager.GetString(ResCategory.labelcontrol, "GSMS_GENERAL_CTRSTEU");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
            _ContSizeBindingSource.Dispose();
            _ContSizeBindingSource = null;
            _WorkingContSize = null;
        }
        #endregion


        #region *** Implements IViewBase ***
        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((Common.UI.LeftPanel)panel, LeftPanelType.LeftPanelView1,
                                        this.GetType().Name);
        }

        /// <summary>
        /// Runs only on a Yes answer. Show and the decrement of AmountItemInPool bracket the
        /// presenter call, and the screen then resets to a blank record.
        /// </summary>
        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.generalmessage, "COMMON_DELETE_CURRENT_ASK"))==NotifyResult.Yes)
            {

                WorkingProcessHelper.Show();
                _Presenter.DeleteContSize();
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.generalmessage, "COMMON_DELETE_SUCCESS"));
                this.CreateNew();
            }
        }

        /// <summary>
        /// EndEditData and EndEdit first push edits still held in the controls into the record.
        /// Their PropertyChanged can then set DataChanged before it is tested.
        /// </summary>
        public override void SaveData()
        {
            EndEditData();
            _ContSizeBindingSource.EndEdit();
            if (this.DataChanged)
            {
                errProvider.Clear();
                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.generalmessage, "COMMON_SAVE_SUCCESS"));
                this.DataChanged = false;
            }
            else
            {
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.generalmessage, "COMMON_SAVE_NO_DATA_CHANGED"));
            }

        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.ToolbarView0);
            this.EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.labelcontrol, "GSMS_GENERAL_CONTSIZE");
        }

        /// <summary>
        /// The setter clears DataChanged, so it is set back to true afterwards. A blank new record
        /// therefore passes the save check without any edits.
        /// </summary>
        public override void CreateNew()
        {
            this.WorkingContSize = new Contsize();
            errProvider.Clear();
            IsCreateNew = true;
            DataChanged = true;
            txtContsizeCode.Focus();
        }

        /// <summary>
        /// Keeps name, TEU and note but clears ID and code, so the copy is saved as a new record.
        /// The empty ID also disables delete, and ResetBindings redraws the controls with the
        /// cleared values.
        /// </summary>
        public override void CopyData()
        {
            WorkingContSize.ID = Guid.Empty;
            WorkingContSize.ContSizeCode = string.Empty;

            lblUserUpdate.Visible = false;     //Ẩn thông tin cập nhật
            lblUserCreate.Visible = false;
            IsCreateNew = true;
            errProvider.Clear();

            this.DataChanged = true;
            this.EnableDeleteButton();

            _ContSizeBindingSource.ResetBindings(false);

        }

        

        public override void SearchData()
        {
            // Opens the GSMSGENLCTRS001View tab by its full type name.
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTRS001View).FullName, this.GetAssemblyName(), null);
        }

        /// <summary>
        /// The setter already clears DataChanged; IsCreateNew false marks this as an existing
        /// record.
        /// </summary>
        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            WorkingContSize = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();
            IsCreateNew = false;
            DataChanged = false;
        }
        #endregion

        #region IGSMSGENLCTRS002View
        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }
        #endregion

        /// <summary>
        /// Delete is enabled only for a stored record (ID not Guid.Empty) whose isDelete equals
        /// BoolStatus.No as a byte. A new or copied record has an empty ID, so delete is disabled.
        /// </summary>
        private void EnableDeleteButton()
        {
            bool enableDeleleButton = false;

            if (WorkingContSize != null)
            {
                enableDeleleButton = (WorkingContSize.ID != Guid.Empty && WorkingContSize.isDelete == (byte)BoolStatus.No.GetHashCode());
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.ActionDelete, enableDeleleButton);
        }
        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(
                                                      lblUserCreate,
                                                      lblUserUpdate,
                                                      WorkingContSize.UserCreate,
                                                      WorkingContSize.UserUpdate,
                                                      WorkingContSize.DateCreate,
                                                      WorkingContSize.DateUpdate);
        }

        

        /// <summary>
        /// Removing the handler before adding it keeps a single subscription even when the same
        /// object is assigned again.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingContSize != null)
            {
                WorkingContSize.PropertyChanged -= GSMSGENLCTRS002View_PropertyChanged;

                _ContSizeBindingSource.DataSource = WorkingContSize;

                WorkingContSize.PropertyChanged += GSMSGENLCTRS002View_PropertyChanged;
            }
        }

        /// <summary>
        /// Code, name and note are bound through Text as plain strings; the TEU box is bound
        /// through its Value as a byte.
        /// </summary>
        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtContsizeCode, _ContSizeBindingSource, "Text", "ContSizeCode", BindingHelper.DataType.NotDataType);
            BindingHelper.SetUpBinding(txtContsizeName, _ContSizeBindingSource, "Text", "ContSizeName", BindingHelper.DataType.NotDataType);

            BindingHelper.SetUpBinding(txtContsizeNote, _ContSizeBindingSource, "Text", "Note", BindingHelper.DataType.NotDataType);

            BindingHelper.SetUpBinding(txtContsizeTEU, _ContSizeBindingSource, "Value", "TEU", BindingHelper.DataType.ByteType);
        }

        
    }
}
