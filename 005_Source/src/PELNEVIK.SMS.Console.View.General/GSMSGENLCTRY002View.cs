/*
 * A WinForms user control that edits one Country record. Text boxes and a region combo are bound
 * through a BindingSource to the Country held in WorkingCountry, and a presenter built with this
 * view loads, saves and deletes it. The constructor order matters: it starts a blank record, wires
 * the bindings, fills the labels from resources, then loads the region list. Each PropertyChanged
 * raised by the bound Country sets DataChanged, which SaveData checks before calling the
 * presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;


using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    internal class GSMSGENLCTRY002View : UserControlBase, IGSMSGENLCTRY002View
    {
        /// <summary>
        /// Shared by every binding made in BuildDataBinding; its DataSource is swapped to each new
        /// Country instead of rebinding the controls.
        /// </summary>
        private BindingSource _CountryBindingSource;
        private GSMSGENLCTRY002Presenter _Presenter;
        /// <summary>
        /// Backing field for WorkingCountry; assign through the property so the event subscription
        /// and bindings follow it.
        /// </summary>
        private Country _WorkingCountry;

        #region Constructor
        public GSMSGENLCTRY002View()
        {
            InitializeComponent();

            // The presenter receives this view, so it can call back into the view's members during
            // loads and saves.
            _Presenter = new GSMSGENLCTRY002Presenter(this);
            _CountryBindingSource = new BindingSource();

            PELNEVIK.Libs.Core.UI.COne.C1ComboExHelper.FormatAutoCompleteCombo(cbRegionName);
            
            // CreateNew runs before BuildDataBinding, so the binding source already holds a
            // Country when the controls are bound to its properties.
            CreateNew();
            BuildDataBinding();
            AssignedFromResource();
            AutoLoad();
        }

        /// <summary>
        /// Raised by the current Country only; UpdateBindingDataSource and the WorkingCountry
        /// setter keep exactly one subscription on it.
        /// </summary>
        private void GSMSGENLCTRY002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Program logic flow for DataChanged switcher
            this.DataChanged = true; ;
        }

        #endregion

        #region Overrides

        protected override void AssignedFromResource()
        {
            lblCountryCode.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRYCODE");
            lblCountryName.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRYNAME");
            lblCountryDesc.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRYNOTE");
            lblRegionName.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRYREGIONNAME");
            lblShippingRule.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRYSHIPPINGRULE");
            lblCountryTelCode.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRYTEL");
            lbl3DigitCode.Text = PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRY3DIGITCODE");
        }
        /// <summary>
        /// Drops the presenter, binding source and record references when the form is closed.
        /// </summary>
        protected override void DisposeForm()
        {
            _Presenter = null;
            _CountryBindingSource.Dispose();
            _CountryBindingSource = null;
            _WorkingCountry = null;
        }

        /// <summary>
        /// Each WorkingProcessHelper.Show in this class is followed by a decrement of
        /// AmountItemInPool once the work is done; keep the pair together when adding steps.
        /// </summary>
        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();

            LoadDataToComboRegion();

            WorkingProcessHelper.AmountItemInPool--;
            
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel((LeftPanel)(object)panel, LeftPanelType.Normal, "GSMSGENLCTRY002View");
        }

        /// <summary>
        /// EndEditData and EndEdit run first to push pending control edits into the Country, so its
        /// PropertyChanged has set DataChanged before the check.
        /// </summary>
        public override void SaveData()
        {
            base.EndEditData();
            _CountryBindingSource.EndEdit();
            if (!this.DataChanged)
            {
                NotifyBoxHelper.ShowWarning(this,
                    PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Message, "COMMON_SAVE_NO_DATA_CHANGED"));
                return;
            }

            // Clears error marks left by an earlier attempt before the presenter runs.
            errProvider.Clear();
            WorkingProcessHelper.Show();

            _Presenter.SaveData();

            WorkingProcessHelper.AmountItemInPool--;

            NotifyBoxHelper.ShowNotify(this, PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Message, "COMMON_SAVE_SUCCESS"));

            // Reset only after the presenter call returns, so a following save with no edits is
            // refused by the check above.
            DataChanged = false;
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Master);
            // Runs after the toolbar is built so the Delete item exists when its enabled state is
            // set.
            this.EnableDeleteButton();
        }

        public override void RefreshData()
        {
            WorkingProcessHelper.Show();
            LoadDataToComboRegion();
            WorkingProcessHelper.AmountItemInPool--;
            
        }

        public override string GetTabName()
        {
            return PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_COUNTRY");
        }

        /// <summary>
        /// The WorkingCountry setter resets DataChanged to false, so it is set to true afterwards;
        /// a blank new record can then be saved without any edit.
        /// </summary>
        public override void CreateNew()
        {
            this.WorkingCountry = new Country();
            errProvider.Clear();
            this.IsCreateNew = true;
            DataChanged = true;
            txtCountryCode.Focus();
        }

        public override void DeleteData()
        {
            // Deletion runs only on a Yes answer; afterwards CreateNew replaces the removed record
            // with a blank one.
            if (NotifyBoxHelper.ShowConfirm(this,
                PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Message, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes )
            {
                WorkingProcessHelper.Show();

                _Presenter.DeleteCountry();

                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, PELNEVIK.Libs.Core.Common.Resource.ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

                CreateNew();
            }
        }

        /// <summary>
        /// Turns the loaded record into a new one: the ID becomes Guid.Empty and the code fields
        /// are blanked, while the other fields are kept for reuse.
        /// </summary>
        public override void CopyData()
        {
            //Create entity copy
            this.WorkingCountry.ID = Guid.Empty;

            this.WorkingCountry.CountryCode = string.Empty;
            this.WorkingCountry.DigitCode3 = string.Empty;
            lblUserUpdate.Visible = false;
            this.IsCreateNew = true;
            lblUserCreate.Visible = false;
            errProvider.Clear();
            // With the ID now Guid.Empty, this disables the Delete item.
            this.EnableDeleteButton();
            DataChanged = true;
            // Rereads values into the bound controls; false means the property list itself is not
            // rebuilt.
            _CountryBindingSource.ResetBindings(false);

        }

        /// <summary>
        /// Opens the list view tab instead of searching inside this form.
        /// </summary>
        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTRY001View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // Assigning the loaded record rebinds the controls and updates the delete button and
            // record labels through the setter.
            WorkingCountry = _Presenter.LoadData(id);
            WorkingProcessHelper.AmountItemInPool--;
            errProvider.Clear();
            this.IsCreateNew = false;
            // Set again after the assignment so that loading a record does not count as an edit.
            DataChanged = false;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        /// <summary>
        /// Example: a record with a non-empty ID and isDelete equal to BoolStatus.No enables
        /// Delete; a null record, a new record or one already marked deleted disables it.
        /// </summary>
        private void EnableDeleteButton()
        {
            bool isShow = false;
            if (WorkingCountry != null)
            {
                isShow = WorkingCountry.ID != Guid.Empty && WorkingCountry.isDelete == (byte)BoolStatus.No;
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isShow);
        }
        #endregion

        #region Private methods
        private void UpdateInformation()
        {
            // Shows who created and updated the record and when, taken from the current Country,
            // so WorkingCountry must not be null here.
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingCountry.UserCreate, WorkingCountry.UserUpdate,
                                                  WorkingCountry.DateCreate, WorkingCountry.DateUpdate);
        }

        private void LoadDataToComboRegion()
        {
            // Keys are Region field names shown as combo columns; values are their captions from
            // resources.
            Dictionary<string, string> columns = new Dictionary<string, string>()
            {
                {"RegionCode", ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_REGIONCODE")},
                {"RegionName", ResManager.GetString(ResCategory.Form, "GSMS_GENERAL_REGIONNAME")},

            };
            // The combo displays RegionName and uses RefID as its value, which the RegionID
            // binding matches against.
            PELNEVIK.Libs.Core.UI.COne.C1ComboExHelper.BindingDataToCombo(cbRegionName, "RegionName",
                                                "RefID", columns, DataManager.RegionGetListForComboFormNew());

            // Works on the list now bound to the combo, so it must come after the binding call.
            MethodsHelper.ReorderUndefined(cbRegionName.DataSource as List<Region>, "RegionCode");
        }

        /// <summary>
        /// The handler is removed before it is added, so calling this twice for the same Country
        /// still leaves one subscription. A null Country leaves the binding source unchanged.
        /// </summary>
        private void UpdateBindingDataSource()
        {
            if (WorkingCountry != null)
            {
                WorkingCountry.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCTRY002View_PropertyChanged);

                //Binding
                _CountryBindingSource.DataSource = WorkingCountry;
                WorkingCountry.PropertyChanged += new PropertyChangedEventHandler(GSMSGENLCTRY002View_PropertyChanged);
            }

        }

        private void BuildDataBinding()
        {
            //Binding
            BindingHelper.SetUpBinding(txtCountryCode, _CountryBindingSource,
                                        "Text", "CountryCode", BindingHelper.DataType.String);

            BindingHelper.SetUpBinding(txtCountryName, _CountryBindingSource,
                                        "Text", "CountryName", BindingHelper.DataType.String);

            BindingHelper.SetUpBinding(txt3DigitCode, _CountryBindingSource,
                                        "Text", "DigitCode3", BindingHelper.DataType.String);

            BindingHelper.SetUpBinding(txtShippingRule, _CountryBindingSource,
                                        "Text", "ShippingRule", BindingHelper.DataType.String);

            BindingHelper.SetUpBinding(txtCountryTelCode, _CountryBindingSource,
                                        "Text", "TelCountryCode", BindingHelper.DataType.String);

            BindingHelper.SetUpBinding(txtCountryDesc, _CountryBindingSource,
                                        "Text", "Note", BindingHelper.DataType.String);
                                        
            // Besides storing the selected RefID in RegionID, the callback copies RegionCode and
            // RegionName from the matching Region in the combo list. Example: picking a region
            // whose RefID is X sets RegionID to X and copies that region's code and name; an empty
            // Guid copies nothing.
            BindingHelper.SetUpBinding(cbRegionName, _CountryBindingSource,
                                        "SelectedValue", "RegionID", BindingHelper.DataType.Guid, null,
                                        (s, e) =>
                                        {
                                            if (IsNull(e.Value, Guid.Empty) != Guid.Empty)
                                            {
                                                var pcat = (cbRegionName.DataSource as List<Region>).Where(r => r.RefID == (Guid)e.Value).FirstOrDefault();
                                                WorkingCountry.RegionCode = pcat.RegionCode;
                                                WorkingCountry.RegionName = pcat.RegionName;
                                            }
                                        });
        }
        #endregion

        #region Properties
        /// <summary>
        /// The record being edited. The setter's order is: detach the old record's handler, reset
        /// DataChanged, bind the new record, then refresh the Delete item and the record labels.
        /// </summary>
        public Country WorkingCountry
        {
            get
            {
                return _WorkingCountry;
            }
            set
            {
                //Unsubscribe
                if (_WorkingCountry != null)
                    _WorkingCountry.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCTRY002View_PropertyChanged);
                // Reset before binding; callers that need another state, such as CreateNew and
                // LoadData, set it after the assignment.
                DataChanged = false;
                _WorkingCountry = value; UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        /// <summary>
        /// True for a blank or copied record, false after LoadData.
        /// </summary>
        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }
        #endregion

        #region UI
        /// <summary>
        /// Releases designer components; DisposeForm handles the view's own references.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GSMSGENLCTRY002View));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblCountryCode = new System.Windows.Forms.Label();
            this.lblCountryName = new System.Windows.Forms.Label();
            this.lblRegionName = new System.Windows.Forms.Label();
            this.lblCountryTelCode = new System.Windows.Forms.Label();
            this.lblShippingRule = new System.Windows.Forms.Label();
            this.txtCountryCode = new C1.Win.C1Input.C1TextBox();
            this.txtCountryName = new C1.Win.C1Input.C1TextBox();
            this.txtCountryTelCode = new C1.Win.C1Input.C1TextBox();
            this.txtShippingRule = new C1.Win.C1Input.C1TextBox();
            this.txtCountryDesc = new C1.Win.C1Input.C1TextBox();
            this.lblCountryDesc = new System.Windows.Forms.Label();
            this.cbRegionName = new C1.Win.C1List.C1Combo();
            this.lblUserUpdate = new System.Windows.Forms.Label();
            this.lblUserCreate = new System.Windows.Forms.Label();
            this.txt3DigitCode = new C1.Win.C1Input.C1TextBox();
            this.lbl3DigitCode = new System.Windows.Forms.Label();
            this.errProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryTelCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingRule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DigitCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 104F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 109F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.lblCountryCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblRegionName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryTelCode, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblShippingRule, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryTelCode, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtShippingRule, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtCountryDesc, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblCountryDesc, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.cbRegionName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblUserUpdate, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.lblUserCreate, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.txt3DigitCode, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl3DigitCode, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 15F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 391);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lblCountryCode
            // 
            this.lblCountryCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryCode.AutoSize = true;
            this.lblCountryCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryCode.Location = new System.Drawing.Point(3, 9);
            this.lblCountryCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCountryCode.Name = "lblCountryCode";
            this.lblCountryCode.Size = new System.Drawing.Size(80, 14);
            this.lblCountryCode.TabIndex = 0;
            this.lblCountryCode.Text = "lblCountryCode";
            this.lblCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountryName
            // 
            this.lblCountryName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryName.AutoSize = true;
            this.lblCountryName.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryName.Location = new System.Drawing.Point(3, 33);
            this.lblCountryName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblCountryName.Name = "lblCountryName";
            this.lblCountryName.Size = new System.Drawing.Size(82, 14);
            this.lblCountryName.TabIndex = 2;
            this.lblCountryName.Text = "lblCountryName";
            this.lblCountryName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblRegionName
            // 
            this.lblRegionName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblRegionName.AutoSize = true;
            this.lblRegionName.BackColor = System.Drawing.Color.Transparent;
            this.lblRegionName.Font = new System.Drawing.Font("Arial", 8F);
            this.lblRegionName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblRegionName.Location = new System.Drawing.Point(3, 57);
            this.lblRegionName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblRegionName.Name = "lblRegionName";
            this.lblRegionName.Size = new System.Drawing.Size(77, 14);
            this.lblRegionName.TabIndex = 6;
            this.lblRegionName.Text = "lblRegionName";
            this.lblRegionName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCountryTelCode
            // 
            this.lblCountryTelCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryTelCode.AutoSize = true;
            this.lblCountryTelCode.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryTelCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryTelCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryTelCode.Location = new System.Drawing.Point(400, 56);
            this.lblCountryTelCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lblCountryTelCode.Name = "lblCountryTelCode";
            this.lblCountryTelCode.Size = new System.Drawing.Size(93, 14);
            this.lblCountryTelCode.TabIndex = 8;
            this.lblCountryTelCode.Text = "lblCountryTelCode";
            this.lblCountryTelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblShippingRule
            // 
            this.lblShippingRule.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblShippingRule.AutoSize = true;
            this.lblShippingRule.BackColor = System.Drawing.Color.Transparent;
            this.lblShippingRule.Font = new System.Drawing.Font("Arial", 8F);
            this.lblShippingRule.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblShippingRule.Location = new System.Drawing.Point(3, 81);
            this.lblShippingRule.Margin = new System.Windows.Forms.Padding(3, 0, 3, 1);
            this.lblShippingRule.Name = "lblShippingRule";
            this.lblShippingRule.Size = new System.Drawing.Size(79, 14);
            this.lblShippingRule.TabIndex = 10;
            this.lblShippingRule.Text = "lblShippingRule";
            this.lblShippingRule.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCountryCode
            // 
            this.txtCountryCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryCode.Location = new System.Drawing.Point(107, 3);
            this.txtCountryCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCountryCode.MaxLength = 20;
            this.txtCountryCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCountryCode.Name = "txtCountryCode";
            this.txtCountryCode.Size = new System.Drawing.Size(287, 22);
            this.txtCountryCode.TabIndex = 1;
            this.txtCountryCode.Tag = null;
            // 
            // txtCountryName
            // 
            this.txtCountryName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryName.Location = new System.Drawing.Point(107, 27);
            this.txtCountryName.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCountryName.MaxLength = 200;
            this.txtCountryName.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCountryName.Name = "txtCountryName";
            this.txtCountryName.Size = new System.Drawing.Size(287, 22);
            this.txtCountryName.TabIndex = 3;
            this.txtCountryName.Tag = null;
            // 
            // txtCountryTelCode
            // 
            this.txtCountryTelCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryTelCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryTelCode.Location = new System.Drawing.Point(509, 51);
            this.txtCountryTelCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txtCountryTelCode.MaxLength = 20;
            this.txtCountryTelCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txtCountryTelCode.Name = "txtCountryTelCode";
            this.txtCountryTelCode.Size = new System.Drawing.Size(288, 22);
            this.txtCountryTelCode.TabIndex = 9;
            this.txtCountryTelCode.Tag = null;
            // 
            // txtShippingRule
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtShippingRule, 3);
            this.txtShippingRule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtShippingRule.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtShippingRule.Location = new System.Drawing.Point(107, 75);
            this.txtShippingRule.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtShippingRule.MaxLength = 1000;
            this.txtShippingRule.Multiline = true;
            this.txtShippingRule.Name = "txtShippingRule";
            this.tableLayoutPanel1.SetRowSpan(this.txtShippingRule, 3);
            this.txtShippingRule.Size = new System.Drawing.Size(690, 67);
            this.txtShippingRule.TabIndex = 11;
            this.txtShippingRule.Tag = null;
            // 
            // txtCountryDesc
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.txtCountryDesc, 3);
            this.txtCountryDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCountryDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtCountryDesc.Location = new System.Drawing.Point(107, 143);
            this.txtCountryDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtCountryDesc.MaxLength = 1000;
            this.txtCountryDesc.Multiline = true;
            this.txtCountryDesc.Name = "txtCountryDesc";
            this.tableLayoutPanel1.SetRowSpan(this.txtCountryDesc, 2);
            this.txtCountryDesc.Size = new System.Drawing.Size(690, 45);
            this.txtCountryDesc.TabIndex = 13;
            this.txtCountryDesc.Tag = null;
            // 
            // lblCountryDesc
            // 
            this.lblCountryDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCountryDesc.AutoSize = true;
            this.lblCountryDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblCountryDesc.Font = new System.Drawing.Font("Arial", 8F);
            this.lblCountryDesc.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblCountryDesc.Location = new System.Drawing.Point(3, 150);
            this.lblCountryDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblCountryDesc.Name = "lblCountryDesc";
            this.lblCountryDesc.Size = new System.Drawing.Size(80, 14);
            this.lblCountryDesc.TabIndex = 12;
            this.lblCountryDesc.Text = "lblCountryDesc";
            this.lblCountryDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbRegionName
            // 
            this.cbRegionName.AddItemSeparator = ';';
            this.cbRegionName.Caption = "";
            this.cbRegionName.CaptionHeight = 17;
            this.cbRegionName.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cbRegionName.ColumnCaptionHeight = 17;
            this.cbRegionName.ColumnFooterHeight = 17;
            this.cbRegionName.ContentHeight = 17;
            this.cbRegionName.DeadAreaBackColor = System.Drawing.Color.Empty;
            this.cbRegionName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbRegionName.EditorBackColor = System.Drawing.SystemColors.Window;
            this.cbRegionName.EditorFont = new System.Drawing.Font("Arial", 9.5F);
            this.cbRegionName.EditorForeColor = System.Drawing.SystemColors.WindowText;
            this.cbRegionName.EditorHeight = 17;
            this.cbRegionName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.cbRegionName.Images.Add(((System.Drawing.Image)(resources.GetObject("cbRegionName.Images"))));
            this.cbRegionName.ItemHeight = 16;
            this.cbRegionName.Location = new System.Drawing.Point(107, 51);
            this.cbRegionName.MatchEntryTimeout = ((long)(2000));
            this.cbRegionName.MaxDropDownItems = ((short)(5));
            this.cbRegionName.MaximumSize = new System.Drawing.Size(0, 23);
            this.cbRegionName.MaxLength = 32767;
            this.cbRegionName.MinimumSize = new System.Drawing.Size(0, 23);
            this.cbRegionName.MouseCursor = System.Windows.Forms.Cursors.Default;
            this.cbRegionName.Name = "cbRegionName";
            this.cbRegionName.RowSubDividerColor = System.Drawing.Color.DarkGray;
            this.cbRegionName.Size = new System.Drawing.Size(287, 23);
            this.cbRegionName.TabIndex = 7;
            this.cbRegionName.PropBag = resources.GetString("cbRegionName.PropBag");
            // 
            // lblUserUpdate
            // 
            this.lblUserUpdate.AutoSize = true;
            this.lblUserUpdate.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserUpdate, 3);
            this.lblUserUpdate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserUpdate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserUpdate.Location = new System.Drawing.Point(107, 206);
            this.lblUserUpdate.Name = "lblUserUpdate";
            this.lblUserUpdate.Size = new System.Drawing.Size(64, 12);
            this.lblUserUpdate.TabIndex = 15;
            this.lblUserUpdate.Text = "lblUserUpdate";
            // 
            // lblUserCreate
            // 
            this.lblUserCreate.AutoSize = true;
            this.lblUserCreate.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.lblUserCreate, 3);
            this.lblUserCreate.Font = new System.Drawing.Font("Arial", 6.5F);
            this.lblUserCreate.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblUserCreate.Location = new System.Drawing.Point(107, 191);
            this.lblUserCreate.Name = "lblUserCreate";
            this.lblUserCreate.Size = new System.Drawing.Size(62, 12);
            this.lblUserCreate.TabIndex = 14;
            this.lblUserCreate.Text = "lblUserCreate";
            // 
            // txt3DigitCode
            // 
            this.txt3DigitCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt3DigitCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txt3DigitCode.Location = new System.Drawing.Point(509, 27);
            this.txt3DigitCode.MaximumSize = new System.Drawing.Size(0, 23);
            this.txt3DigitCode.MaxLength = 3;
            this.txt3DigitCode.MinimumSize = new System.Drawing.Size(0, 23);
            this.txt3DigitCode.Name = "txt3DigitCode";
            this.txt3DigitCode.Size = new System.Drawing.Size(288, 22);
            this.txt3DigitCode.TabIndex = 5;
            this.txt3DigitCode.Tag = null;
            // 
            // lbl3DigitCode
            // 
            this.lbl3DigitCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl3DigitCode.AutoSize = true;
            this.lbl3DigitCode.BackColor = System.Drawing.Color.Transparent;
            this.lbl3DigitCode.Font = new System.Drawing.Font("Arial", 8F);
            this.lbl3DigitCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lbl3DigitCode.Location = new System.Drawing.Point(400, 32);
            this.lbl3DigitCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 2);
            this.lbl3DigitCode.Name = "lbl3DigitCode";
            this.lbl3DigitCode.Size = new System.Drawing.Size(68, 14);
            this.lbl3DigitCode.TabIndex = 4;
            this.lbl3DigitCode.Text = "lbl3DigitCode";
            this.lbl3DigitCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // errProvider
            // 
            this.errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTRY002View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCTRY002View";
            this.Size = new System.Drawing.Size(800, 391);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryTelCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShippingRule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountryDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt3DigitCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblCountryCode;
        private System.Windows.Forms.Label lblCountryName;
        private System.Windows.Forms.Label lblRegionName;
        private System.Windows.Forms.Label lblCountryTelCode;
        private System.Windows.Forms.Label lblShippingRule;
        private System.Windows.Forms.Label lblCountryDesc;
        private C1.Win.C1Input.C1TextBox txtCountryCode;
        private C1.Win.C1Input.C1TextBox txtCountryName;
        private C1.Win.C1Input.C1TextBox txtCountryTelCode;
        private C1.Win.C1Input.C1TextBox txtShippingRule;
        private C1.Win.C1Input.C1TextBox txtCountryDesc;
        /// <summary>
        /// Its DataSource is used as a List&lt;Region&gt; by the RegionID binding callback and by
        /// ReorderUndefined.
        /// </summary>
        private C1.Win.C1List.C1Combo cbRegionName;
        private System.Windows.Forms.Label lbl3DigitCode;
        private C1.Win.C1Input.C1TextBox txt3DigitCode;
        /// <summary>
        /// Cleared by CreateNew, CopyData, LoadData and SaveData, and passed to
        /// MethodsHelper.ShowNotifyError to mark fields.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errProvider;
        private System.Windows.Forms.Label lblUserUpdate;
        private System.Windows.Forms.Label lblUserCreate;

        #endregion

    }
}
