/*
 * Edits a single port record in a WinForms control by binding its input controls through one
 * BindingSource to a PortCity object, while a presenter loads, saves and deletes it. The
 * constructor builds the presenter and binding source, starts a blank record, wires the bindings,
 * sets label texts from resources and fills the country combo. Every record swap goes through the
 * WorkingPortCity setter, which moves the PropertyChanged hook that sets DataChanged, rebinds the
 * controls and refreshes the delete button and audit labels. Presenter calls are wrapped between
 * WorkingProcessHelper.Show and a decrement of AmountItemInPool.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C1.Win.C1Input;
using C1.Win.C1List;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.UI.COne;
using System.Drawing;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.View.General
{
    internal class GSMSGENLPORT002View : UserControlBase, IGSMSGENLPORT002View
    {
        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblPortCityCode;
        private Label lblPortCityName;
        private Label lblPortCityCountry;
        private Label lblPortCityInfo;
        private Label lblPortCityRule;
        private C1TextBox txtPortCityCode;
        private C1TextBox txtPortCityName;
        private C1Combo cbPortCityCountry;
        private C1TextBox txtPortCityInfo;
        private C1TextBox txtPortCityRule;
        private CheckBox chkIsSea;
        private CheckBox chkIsAir;
        private ErrorProvider errProvider;
        private Label lblUserCreate;
        private Label lblUserUpdate;
        /// <summary>
        /// Shared by every control binding; only its DataSource changes between records, so
        /// bindings made once in BuildDataBinding keep working for later records.
        /// </summary>
        private BindingSource _PortCityBindingSource;
        private GSMSGENLPORT002Presenter _Presenter;
        private PortCity _WorkingPortCity;

        #region IGSMSGENLPORT002View Members

        public PortCity WorkingPortCity
        {
            get { return _WorkingPortCity; }
            set
            {
                // Unhooks the outgoing record so edits to an object no longer shown cannot set
                // DataChanged.
                if (_WorkingPortCity != null)
                    _WorkingPortCity.PropertyChanged -= GSMSGENLPORT002View_PropertyChanged;
                // The setter always leaves DataChanged false, so callers that must mark a record
                // as dirty, such as CreateNew, set it again afterwards.
                DataChanged = false;
                _WorkingPortCity = value;
                // The value must not be null, because UpdateInformation reads its audit fields
                // without a check.
                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();

            }
        }
        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }
        #endregion
        #region Constructor
        public GSMSGENLPORT002View()
        {
            InitializeComponent();
            // The presenter and binding source must exist before CreateNew, since the
            // WorkingPortCity setter uses the binding source and the presenter is handed this
            // view.
            _Presenter = new GSMSGENLPORT002Presenter(this);
            _PortCityBindingSource = new BindingSource();
            C1ComboExHelper.FormatAutoCompleteCombo(cbPortCityCountry);
            CreateNew();
            // CreateNew runs first, so the binding source already holds a PortCity when the
            // control bindings are added.
            BuildDataBinding();
            AssignedFromResource();
            AutoLoad();
        }

        private void GSMSGENLPORT002View_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Fires for any property change on the bound record, including the country code and
            // name written by the combo binding callback.
            DataChanged = true;
        }

        private void GSMSGENLPORT002View_Load(object sender, EventArgs e)
        {
            txtPortCityCode.Focus();
        }
        #endregion

        #region UserControlBase Members

        protected override void AssignedFromResource()
        {
            lblPortCityCountry.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTCOUNTRY");
            lblPortCityCode.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTCODE");
            lblPortCityInfo.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTNOTE");
            lblPortCityName.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTNAME");
            lblPortCityRule.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTSHIPPINGRULE");
            chkIsAir.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_ISAIR");
            chkIsSea.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_ISSEA");
        }

        protected override void DisposeForm()
        {
            _Presenter = null;
            // After this the binding source is null, so no method that touches it may run on a
            // disposed form.
            _PortCityBindingSource.Dispose();
            _PortCityBindingSource = null;
            _WorkingPortCity = null;
        }
        #endregion
        #region UserControlSaveBase
        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel(panel as LeftPanel, LeftPanelType.Standard, "GSMSGENLPORT002View");
        }

        public override void SaveData()
        {
            // Both end-edit calls push pending control values into the record before DataChanged
            // is read; without them the last typed value could be left uncommitted and go
            // unnoticed.
            EndEditData();
            _PortCityBindingSource.EndEdit();
            if (DataChanged)
            {
                // Old error marks are cleared first because errors from this save come back
                // through ShowNotifyError.
                errProvider.Clear();
                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));
                DataChanged = false;
            }
            else
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
        }
        #endregion
        #region UserControlCUD Members

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Mini);
            EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_PORTCITY");
        }

        public override void CreateNew()
        {
            WorkingPortCity = new PortCity();
            errProvider.Clear();
            IsCreateNew = true;
            // Set after the setter reset it to false, so an untouched blank record still passes
            // the DataChanged check in SaveData.
            DataChanged = true;
            txtPortCityCode.Focus();
        }

        public override void ClearData()
        {
            // Unlike CreateNew, this leaves DataChanged false and does not change IsCreateNew.
            WorkingPortCity = new PortCity();
        }

        public override void RefreshData()
        {
            AutoLoad();
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            LoadDataToComboCountry();
            WorkingProcessHelper.AmountItemInPool--;
            txtPortCityCode.Focus();
        }

        public override void CopyData()
        {
            // Field values are kept, but the empty ID and cleared code make the record count as
            // new; the empty ID also turns off delete in EnableDeleteButton.
            WorkingPortCity.ID = Guid.Empty;
            WorkingPortCity.PortCode = string.Empty;
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;
            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;
            EnableDeleteButton();
            // The record was changed in place rather than reassigned, so the controls must be told
            // to re-read its values.
            _PortCityBindingSource.ResetBindings(false);
            txtPortCityCode.Focus();
        }

        public override void DeleteData()
        {
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_CURRENT_ASK")) == Libs.Entity.Enums.NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                _Presenter.DeletePortCity();
                WorkingProcessHelper.AmountItemInPool--;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));
                // After a confirmed delete, the form moves to a fresh blank record.
                CreateNew();
            }
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLPORT001View).FullName, "PELNEVIK.SMS.Console.View.General");
        }
        #endregion

        #region Other methods
        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            WorkingPortCity = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();
            // Marks the record as existing; the setter has already reset DataChanged, so a freshly
            // loaded record counts as unchanged.
            IsCreateNew = false;
            DataChanged = false;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        private void EnableDeleteButton()
        {
            // A record is deletable only if it is saved and not flagged as deleted. For example, a
            // new record with ID Guid.Empty stays disabled whatever its isDelete value.
            bool dataRecordDeletable = false;
            if (WorkingPortCity != null)
                dataRecordDeletable = WorkingPortCity.ID != System.Guid.Empty && WorkingPortCity.isDelete == (byte)BoolStatus.No.GetHashCode();

            ToolbarManager.EnableToolbarItem(ToolbarActionType.DeleteAction, dataRecordDeletable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingPortCity.UserCreate, WorkingPortCity.UserUpdate, WorkingPortCity.DateCreate, WorkingPortCity.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingPortCity != null)
            {
                // Removing the handler before adding it keeps a single subscription when the same
                // object is assigned again; a null record leaves the previous DataSource in place.
                WorkingPortCity.PropertyChanged -= GSMSGENLPORT002View_PropertyChanged;
                _PortCityBindingSource.DataSource = WorkingPortCity;
                WorkingPortCity.PropertyChanged += GSMSGENLPORT002View_PropertyChanged;
            }
        }

        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtPortCityCode, _PortCityBindingSource, "Text", "PortCode", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtPortCityName, _PortCityBindingSource, "Text", "PortName", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtPortCityRule, _PortCityBindingSource, "Text", "ShippingRule", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(txtPortCityInfo, _PortCityBindingSource, "Text", "Note", BindingHelper.DataType.String);
            BindingHelper.SetUpBinding(cbPortCityCountry, _PortCityBindingSource, "SelectedValue", "CountryID", BindingHelper.DataType.All, null, (s, e) => {
                // A non-empty selected RefID copies the code and name from the matching Country in
                // the combo's list. An empty or null value clears both fields.
                if (base.IsNull(e.Value, Guid.Empty) != Guid.Empty)
                {
                    // This depends on LoadDataToComboCountry having bound a List<Country> to the
                    // combo.
                    var countryComboDataSource = cbPortCityCountry.DataSource as List<Country>;
                    Country country = countryComboDataSource.Where(r => r.RefID == (Guid)e.Value).FirstOrDefault();
                    WorkingPortCity.CountryCode = country.CountryCode;
                    WorkingPortCity.CountryName = country.CountryName;
                }
                else
                {
                    // The chained assignment sets both fields to null in one statement.
                    WorkingPortCity.CountryName = WorkingPortCity.CountryCode = null;
                }
            });
            BindingHelper.SetUpBinding(chkIsAir, _PortCityBindingSource, "Checked", "IsAir", BindingHelper.DataType.Bool);
            BindingHelper.SetUpBinding(chkIsSea, _PortCityBindingSource, "Checked", "IsSea", BindingHelper.DataType.Bool);
        }

        private void LoadDataToComboCountry()
        {
            // The combo shows CountryName and stores RefID, which is the value the CountryID
            // binding above reads. The dictionary supplies the captions for its two columns.
            C1ComboExHelper.BindingDataToCombo(cbPortCityCountry, "CountryName", "RefID", new System.Collections.Generic.Dictionary<string, string> {
                {"CountryCode", ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_COUNTRYCODE")},
                {"CountryName", ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_COUNTRYNAME")}
            }, DataManager.CountryGetListForComboUndefined());
            // Works on the same list instance the combo is bound to, so the binding callback sees
            // the reordered list.
            MethodsHelper.ReorderUndefined<Country>(cbPortCityCountry.DataSource as List<Country>, "CountryCode");
        }
        #endregion

        #region Component Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Frees the designer container, including the error provider made with it, before the
            // base class disposes the control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The control limits are 20 characters for the code, 200 for the
        /// name and 1000 each for the two multiline fields.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLPORT002View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblPortCityCode = new System.Windows.Forms.Label();
            this.lblPortCityName = new System.Windows.Forms.Label();
            this.lblPortCityCountry = new System.Windows.Forms.Label();
            this.lblPortCityInfo = new System.Windows.Forms.Label();
            this.lblPortCityRule = new System.Windows.Forms.Label();
            this.txtPortCityCode = new C1.Win.C1Input.C1TextBox();
            this.txtPortCityName = new C1.Win.C1Input.C1TextBox();
            this.cbPortCityCountry = new C1.Win.C1List.C1Combo();
            this.txtPortCityInfo = new C1.Win.C1Input.C1TextBox();
            this.txtPortCityRule = new C1.Win.C1Input.C1TextBox();
            this.chkIsSea = new System.Windows.Forms.CheckBox();
            this.chkIsAir = new System.Windows.Forms.CheckBox();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortCityCountry)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityCountry, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityInfo, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblPortCityRule, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.cbPortCityCountry, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityInfo, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtPortCityRule, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkIsSea, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkIsAir, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 9);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 223);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblPortCityCode
            // 
            this.lblPortCityCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityCode.AutoSize = true;
            this.lblPortCityCode.Location = new System.Drawing.Point(3, 4);
            this.lblPortCityCode.Name = "lblPortCityCode";
            this.lblPortCityCode.Size = new System.Drawing.Size(79, 14);
            this.lblPortCityCode.TabIndex = 0;
            this.lblPortCityCode.Text = "lblPortCityCode";
            // 
            // lblPortCityName
            // 
            this.lblPortCityName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityName.AutoSize = true;
            this.lblPortCityName.Location = new System.Drawing.Point(3, 26);
            this.lblPortCityName.Name = "lblPortCityName";
            this.lblPortCityName.Size = new System.Drawing.Size(81, 14);
            this.lblPortCityName.TabIndex = 2;
            this.lblPortCityName.Text = "lblPortCityName";
            // 
            // lblPortCityCountry
            // 
            this.lblPortCityCountry.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityCountry.AutoSize = true;
            this.lblPortCityCountry.Location = new System.Drawing.Point(3, 48);
            this.lblPortCityCountry.Name = "lblPortCityCountry";
            this.lblPortCityCountry.Size = new System.Drawing.Size(74, 14);
            this.lblPortCityCountry.TabIndex = 4;
            this.lblPortCityCountry.Text = "lblPortCountry";
            // 
            // lblPortCityInfo
            // 
            this.lblPortCityInfo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityInfo.AutoSize = true;
            this.lblPortCityInfo.Location = new System.Drawing.Point(3, 70);
            this.lblPortCityInfo.Name = "lblPortCityInfo";
            this.lblPortCityInfo.Size = new System.Drawing.Size(72, 14);
            this.lblPortCityInfo.TabIndex = 8;
            this.lblPortCityInfo.Text = "lblPortCityInfo";
            // 
            // lblPortCityRule
            // 
            this.lblPortCityRule.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblPortCityRule.AutoSize = true;
            this.lblPortCityRule.Location = new System.Drawing.Point(3, 114);
            this.lblPortCityRule.Name = "lblPortCityRule";
            this.lblPortCityRule.Size = new System.Drawing.Size(75, 14);
            this.lblPortCityRule.TabIndex = 10;
            this.lblPortCityRule.Text = "lblPortCityRule";
            // 
            // txtPortCityCode
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityCode, 3);
            this.txtPortCityCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityCode.Location = new System.Drawing.Point(90, 1);
            this.txtPortCityCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityCode.MaxLength = 20;
            this.txtPortCityCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityCode.Name = "txtPortCityCode";
            this.txtPortCityCode.Size = new System.Drawing.Size(707, 22);
            this.txtPortCityCode.TabIndex = 1;
            this.txtPortCityCode.Tag = null;
            this.txtPortCityCode.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // txtPortCityName
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityName, 3);
            this.txtPortCityName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityName.Location = new System.Drawing.Point(90, 23);
            this.txtPortCityName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityName.MaxLength = 200;
            this.txtPortCityName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtPortCityName.Name = "txtPortCityName";
            this.txtPortCityName.Size = new System.Drawing.Size(707, 22);
            this.txtPortCityName.TabIndex = 3;
            this.txtPortCityName.Tag = null;
            this.txtPortCityName.VerticalAlign = C1.Win.C1Input.VerticalAlignEnum.Middle;
            // 
            // cbPortCityCountry
            // 
            this.cbPortCityCountry.AddItemSeparator = ';';
            this.cbPortCityCountry.Caption = "";
            this.cbPortCityCountry.CaptionHeight = 17;
            this.cbPortCityCountry.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbPortCityCountry.ColumnCaptionHeight = 17;
            this.cbPortCityCountry.ColumnFooterHeight = 17;
            this.cbPortCityCountry.ContentHeight = 17;
            this.cbPortCityCountry.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbPortCityCountry.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbPortCityCountry.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbPortCityCountry.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbPortCityCountry.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbPortCityCountry.EditorHeight = 17;
            this.cbPortCityCountry.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbPortCityCountry.Images.Add(((System.Drawing.Image)(resources.GetObject("cbPortCityCountry.Images"))));
            this.cbPortCityCountry.ItemHeight = 15;
            this.cbPortCityCountry.Location = new System.Drawing.Point(90, 45);
            this.cbPortCityCountry.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.cbPortCityCountry.MatchEntryTimeout = ((long)(2000));
            this.cbPortCityCountry.MaxDropDownItems = ((short)(5));
            this.cbPortCityCountry.MaximumSize = new System.Drawing.Size(0, 21);
            this.cbPortCityCountry.MaxLength = 32767;
            this.cbPortCityCountry.MinimumSize = new System.Drawing.Size(0, 21);
            this.cbPortCityCountry.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbPortCityCountry.Name = "cbPortCityCountry";
            this.cbPortCityCountry.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbPortCityCountry.Size = new System.Drawing.Size(350, 21);
            this.cbPortCityCountry.TabIndex = 5;
            this.cbPortCityCountry.PropBag = resources.GetString("cbPortCityCountry.PropBag");
            // 
            // txtPortCityInfo
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityInfo, 3);
            this.txtPortCityInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityInfo.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityInfo.Location = new System.Drawing.Point(90, 67);
            this.txtPortCityInfo.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityInfo.MaxLength = 1000;
            this.txtPortCityInfo.Multiline = true;
            this.txtPortCityInfo.Name = "txtPortCityInfo";
            this.tableLayoutPanel1.SetRowSpan(this.txtPortCityInfo, 2);
            this.txtPortCityInfo.Size = new System.Drawing.Size(707, 43);
            this.txtPortCityInfo.TabIndex = 9;
            this.txtPortCityInfo.Tag = null;
            // 
            // txtPortCityRule
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtPortCityRule, 3);
            this.txtPortCityRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPortCityRule.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtPortCityRule.Location = new System.Drawing.Point(90, 111);
            this.txtPortCityRule.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtPortCityRule.MaxLength = 1000;
            this.txtPortCityRule.Multiline = true;
            this.txtPortCityRule.Name = "txtPortCityRule";
            this.tableLayoutPanel1.SetRowSpan(this.txtPortCityRule, 3);
            this.txtPortCityRule.Size = new System.Drawing.Size(707, 65);
            this.txtPortCityRule.TabIndex = 11;
            this.txtPortCityRule.Tag = null;
            // 
            // chkIsSea
            // 
            this.chkIsSea.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.chkIsSea.AutoSize = true;
            this.chkIsSea.Location = new System.Drawing.Point(548, 47);
            this.chkIsSea.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.chkIsSea.Name = "chkIsSea";
            this.chkIsSea.Size = new System.Drawing.Size(70, 18);
            this.chkIsSea.TabIndex = 6;
            this.chkIsSea.Text = "chkIsSea";
            this.chkIsSea.UseVisualStyleBackColor = true;
            // 
            // chkIsAir
            // 
            this.chkIsAir.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkIsAir.AutoSize = true;
            this.chkIsAir.Location = new System.Drawing.Point(624, 48);
            this.chkIsAir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 0);
            this.chkIsAir.Name = "chkIsAir";
            this.chkIsAir.Size = new System.Drawing.Size(65, 18);
            this.chkIsAir.TabIndex = 7;
            this.chkIsAir.Text = "chkIsAir";
            this.chkIsAir.UseVisualStyleBackColor = true;
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserCreate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserCreate, 3);
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.Location = new System.Drawing.Point(90, 177);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 12;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblUserUpdate.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserUpdate, 3);
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.Location = new System.Drawing.Point(90, 192);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 13;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLPORT002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLPORT002View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 226);
            this.Load += new System.EventHandler(this.GSMSGENLPORT002View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPortCityCountry)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPortCityRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
