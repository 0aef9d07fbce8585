/*
 * Edits one container-type record in a tab: a code, a name, a note and a container-size choice,
 * all bound through one BindingSource to the WorkingContType object. The constructor lays out the
 * controls and creates the presenter. It then starts a blank record, wires the bindings, loads the
 * label texts from resources, and fills the size combo. Load, save and delete go through the
 * presenter, while the view keeps the IsCreateNew and DataChanged flags. Every record swap goes
 * through the WorkingContType setter, which rebinds the controls, moves the PropertyChanged
 * handler, resets DataChanged and refreshes the delete button and audit labels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.Libs.Entity;
using C1.Win.C1Input;
using C1.Win.C1List;

namespace PELNEVIK.SMS.Console.View.General
{
    /// <summary>
    /// The presenter is constructed with this instance as its view, so the presenter's calls and
    /// the toolbar actions below both act on the same WorkingContType.
    /// </summary>
    internal class GSMSGENLCTRT002View: UserControlBase, IGSMSGENLCTRT002View
    {
        #region -------------------- Designer Zone --------------------
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblContTypeCode;
        private Label lblContTypeName;
        private Label lblContTypeNote;
        private C1TextBox txtContTypeCode;
        private C1TextBox txtContTypeName;
        private C1TextBox txtContTypeNote;
        private ErrorProvider errProvider;
        private Label lblUserCreate;
        private Label lblContSize;
        private C1Combo cboContSize;
        private Label lblUserUpdate;

        /// <summary>
        /// Disposing components also disposes errProvider, since errProvider was created with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds an eight-row, two-column table with captions in a 120-pixel column and editors
        /// filling the rest. The note box spans rows 3 and 4, and the created/updated labels sit in
        /// rows 5 and 6; MaxLength caps code, name and note at 20, 200 and 1000 characters.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(GSMSGENLCTRT002View));
            tableLayoutPanel1 = new TableLayoutPanel();
            cboContSize = new C1Combo();
            lblContSize = new Label();
            lblContTypeCode = new Label();
            lblContTypeName = new Label();
            lblContTypeNote = new Label();
            txtContTypeCode = new C1TextBox();
            txtContTypeName = new C1TextBox();
            txtContTypeNote = new C1TextBox();
            lblUserCreate = new Label();
            lblUserUpdate = new Label();
            errProvider = new ErrorProvider(components);
            tableLayoutPanel1.SuspendLayout();
            ((ISupportInitialize)cboContSize).BeginInit();
            ((ISupportInitialize)txtContTypeCode).BeginInit();
            ((ISupportInitialize)txtContTypeName).BeginInit();
            ((ISupportInitialize)txtContTypeNote).BeginInit();
            ((ISupportInitialize)errProvider).BeginInit();
            SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(cboContSize, 1, 2);
            tableLayoutPanel1.Controls.Add(lblContSize, 0, 2);
            tableLayoutPanel1.Controls.Add(lblContTypeCode, 0, 0);
            tableLayoutPanel1.Controls.Add(lblContTypeName, 0, 1);
            tableLayoutPanel1.Controls.Add(lblContTypeNote, 0, 3);
            tableLayoutPanel1.Controls.Add(txtContTypeCode, 1, 0);
            tableLayoutPanel1.Controls.Add(txtContTypeName, 1, 1);
            tableLayoutPanel1.Controls.Add(txtContTypeNote, 1, 3);
            tableLayoutPanel1.Controls.Add(lblUserCreate, 1, 5);
            tableLayoutPanel1.Controls.Add(lblUserUpdate, 1, 6);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Font = new Font("Arial", 8F);
            tableLayoutPanel1.ForeColor = Color.DarkSlateGray;
            tableLayoutPanel1.Location = new Point(0, 0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 8;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 8F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 14F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 14F));
            tableLayoutPanel1.RowStyles.Add(new RowStyle());
            tableLayoutPanel1.Size = new Size(800, 193);
            tableLayoutPanel1.TabIndex = 0;
            // 
            // cboContSize
            // 
            cboContSize.AddItemSeparator = ';';
            cboContSize.Caption = "";
            cboContSize.CaptionHeight = 17;
            cboContSize.CharacterCasing = CharacterCasing.Normal;
            cboContSize.ColumnCaptionHeight = 17;
            cboContSize.ColumnFooterHeight = 17;
            cboContSize.ContentHeight = 17;
            cboContSize.DeadAreaBackColor = Color.Empty;
            cboContSize.Dock = DockStyle.Fill;
            cboContSize.EditorBackColor = SystemColors.Window;
            cboContSize.EditorFont = new Font("Arial", 9.5F);
            cboContSize.EditorForeColor = SystemColors.WindowText;
            cboContSize.EditorHeight = 17;
            cboContSize.Font = new Font("Arial", 9.5F);
            cboContSize.Images.Add((Image)resources.GetObject("cboContSize.Images"));
            cboContSize.ItemHeight = 15;
            cboContSize.Location = new Point(123, 50);
            cboContSize.Margin = new Padding(3, 3, 5, 3);
            cboContSize.MatchEntryTimeout = 2000L;
            cboContSize.MaxDropDownItems = 5;
            cboContSize.MaximumSize = new Size(0, 21);
            cboContSize.MaxLength = 32767;
            cboContSize.MinimumSize = new Size(0, 21);
            cboContSize.MouseCursor = Cursors.Default;
            cboContSize.Name = "cboContSize";
            cboContSize.RowSubDividerColor = Color.DarkGray;
            cboContSize.Size = new Size(672, 21);
            cboContSize.TabIndex = 5;
            cboContSize.VisualStyle = C1.Win.C1List.VisualStyle.Office2007Blue;
            cboContSize.PropBag = resources.GetString("cboContSize.PropBag");
            // 
            // lblContSize
            // 
            lblContSize.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblContSize.AutoSize = true;
            lblContSize.BackColor = Color.Transparent;
            lblContSize.Font = new Font("Arial", 8F);
            lblContSize.ForeColor = Color.DarkSlateGray;
            lblContSize.Location = new Point(6, 53);
            lblContSize.Margin = new Padding(6, 0, 3, 2);
            lblContSize.Name = "lblContSize";
            lblContSize.Size = new Size(60, 14);
            lblContSize.TabIndex = 4;
            lblContSize.Text = "lblContSize";
            lblContSize.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblContTypeCode
            // 
            lblContTypeCode.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblContTypeCode.AutoSize = true;
            lblContTypeCode.BackColor = Color.Transparent;
            lblContTypeCode.Location = new Point(6, 9);
            lblContTypeCode.Margin = new Padding(6, 3, 3, 2);
            lblContTypeCode.Name = "lblContTypeCode";
            lblContTypeCode.Size = new Size(87, 14);
            lblContTypeCode.TabIndex = 0;
            lblContTypeCode.Text = "lblContTypeCode";
            lblContTypeCode.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblContTypeName
            // 
            lblContTypeName.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblContTypeName.AutoSize = true;
            lblContTypeName.BackColor = Color.Transparent;
            lblContTypeName.Font = new Font("Arial", 8F);
            lblContTypeName.ForeColor = Color.DarkSlateGray;
            lblContTypeName.Location = new Point(6, 31);
            lblContTypeName.Margin = new Padding(6, 0, 3, 2);
            lblContTypeName.Name = "lblContTypeName";
            lblContTypeName.Size = new Size(89, 14);
            lblContTypeName.TabIndex = 2;
            lblContTypeName.Text = "lblContTypeName";
            lblContTypeName.TextAlign = ContentAlignment.MiddleRight;
            // 
            // lblContTypeNote
            // 
            lblContTypeNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lblContTypeNote.AutoSize = true;
            lblContTypeNote.BackColor = Color.Transparent;
            lblContTypeNote.Font = new Font("Arial", 8F);
            lblContTypeNote.ForeColor = Color.DarkSlateGray;
            lblContTypeNote.Location = new Point(6, 75);
            lblContTypeNote.Margin = new Padding(6, 0, 3, 2);
            lblContTypeNote.Name = "lblContTypeNote";
            lblContTypeNote.Size = new Size(84, 14);
            lblContTypeNote.TabIndex = 6;
            lblContTypeNote.Text = "lblContTypeNote";
            lblContTypeNote.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtContTypeCode
            // 
            txtContTypeCode.BorderStyle = BorderStyle.FixedSingle;
            txtContTypeCode.Dock = DockStyle.Fill;
            txtContTypeCode.Font = new Font("Arial", 9.5F);
            txtContTypeCode.Location = new Point(123, 3);
            txtContTypeCode.Margin = new Padding(3, 3, 5, 3);
            txtContTypeCode.MaximumSize = new Size(0, 21);
            txtContTypeCode.MaxLength = 20;
            txtContTypeCode.MinimumSize = new Size(0, 21);
            txtContTypeCode.Name = "txtContTypeCode";
            txtContTypeCode.Size = new Size(672, 20);
            txtContTypeCode.TabIndex = 1;
            txtContTypeCode.Tag = null;
            txtContTypeCode.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            txtContTypeCode.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // txtContTypeName
            // 
            txtContTypeName.BorderStyle = BorderStyle.FixedSingle;
            txtContTypeName.Dock = DockStyle.Fill;
            txtContTypeName.Font = new Font("Arial", 9.5F);
            txtContTypeName.Location = new Point(123, 28);
            txtContTypeName.Margin = new Padding(3, 3, 5, 3);
            txtContTypeName.MaximumSize = new Size(0, 21);
            txtContTypeName.MaxLength = 200;
            txtContTypeName.MinimumSize = new Size(0, 21);
            txtContTypeName.Name = "txtContTypeName";
            txtContTypeName.Size = new Size(672, 20);
            txtContTypeName.TabIndex = 3;
            txtContTypeName.Tag = null;
            txtContTypeName.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            txtContTypeName.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // txtContTypeNote
            // 
            txtContTypeNote.BorderStyle = BorderStyle.FixedSingle;
            txtContTypeNote.Dock = DockStyle.Fill;
            txtContTypeNote.Font = new Font("Arial", 9.5F);
            txtContTypeNote.Location = new Point(123, 72);
            txtContTypeNote.Margin = new Padding(3, 3, 5, 3);
            txtContTypeNote.MaxLength = 1000;
            txtContTypeNote.Multiline = true;
            txtContTypeNote.Name = "txtContTypeNote";
            tableLayoutPanel1.SetRowSpan(txtContTypeNote, 2);
            txtContTypeNote.Size = new Size(672, 24);
            txtContTypeNote.TabIndex = 7;
            txtContTypeNote.Tag = null;
            txtContTypeNote.VisualStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            txtContTypeNote.VisualStyleBaseStyle = C1.Win.C1Input.VisualStyle.Office2007Blue;
            // 
            // lblUserCreate
            // 
            lblUserCreate.AutoSize = true;
            lblUserCreate.BackColor = Color.Transparent;
            lblUserCreate.Font = new Font("Arial", 6.5F);
            lblUserCreate.ForeColor = Color.DarkSlateGray;
            lblUserCreate.Location = new Point(123, 99);
            lblUserCreate.Name = "lblUserCreate";
            lblUserCreate.Size = new Size(62, 12);
            lblUserCreate.TabIndex = 8;
            lblUserCreate.Text = "lblUserCreate";
            // 
            // lblUserUpdate
            // 
            lblUserUpdate.AutoSize = true;
            lblUserUpdate.BackColor = Color.Transparent;
            lblUserUpdate.Font = new Font("Arial", 6.5F);
            lblUserUpdate.ForeColor = Color.DarkSlateGray;
            lblUserUpdate.Location = new Point(123, 113);
            lblUserUpdate.Name = "lblUserUpdate";
            lblUserUpdate.Size = new Size(64, 12);
            lblUserUpdate.TabIndex = 9;
            lblUserUpdate.Text = "lblUserUpdate";
            // 
            // errProvider
            // 
            errProvider.ContainerControl = this;
            // 
            // GSMSGENLCTRT002View
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel1);
            Name = "GSMSGENLCTRT002View";
            Size = new Size(800, 193);
            tableLayoutPanel1.ResumeLayout(false);
            tableLayoutPanel1.PerformLayout();
            ((ISupportInitialize)cboContSize).EndInit();
            ((ISupportInitialize)txtContTypeCode).EndInit();
            ((ISupportInitialize)txtContTypeName).EndInit();
            ((ISupportInitialize)txtContTypeNote).EndInit();
            ((ISupportInitialize)errProvider).EndInit();
            ResumeLayout(false);
        }

        #endregion
        #region -------------------- Field Zone --------------------
        /// <summary>
        /// The one binding source shared by every editor; UpdateBindingDataSource swaps its
        /// DataSource to each new record rather than creating new bindings.
        /// </summary>
        private BindingSource _ContTypeBindingSource;
        private GSMSGENLCTRT002Presenter _Presenter;
        /// <summary>
        /// Backing field for WorkingContType; assign it through the property so the change handler
        /// and the binding stay in step.
        /// </summary>
        private ContType _WorkingContType;

        #endregion
        #region -------------------- Constructor Zone --------------------
        public GSMSGENLCTRT002View()
        {
            InitializeComponent();

            _Presenter = new GSMSGENLCTRT002Presenter(this);

            _ContTypeBindingSource = new BindingSource();

            // CreateNew assigns a record first, so the binding source already has a data source
            // when BuildDataBinding attaches the controls.
            CreateNew();
            BuildDataBinding();
            AssignedFromResource();
            FormatControls();
            AutoLoad();
        }

        #endregion
        #region -------------------- Event Zone --------------------
        /// <summary>
        /// Any property change on the bound record marks the view dirty; SaveData only calls the
        /// presenter while this flag is set.
        /// </summary>
        private void GSMSGENLCTRT002View_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DataChanged = true;
        }

        #endregion
        #region -------------------- Overiden Zone --------------------
        protected override void FormatControls()
        {
            C1ComboExHelper.FormatAutoCompleteCombo(cboContSize);
        }

        public override void AutoLoad()
        {
            // Each Show here is matched by a decrement of AmountItemInPool once the work ends; the
            // same pairing surrounds every presenter call in this view.
            WorkingProcessHelper.Show();

            LoadDataForComboContsize();

            WorkingProcessHelper.AmountItemInPool--;
        }

        protected override void AssignedFromResource()
        {
            lblContTypeCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTCODE");
            lblContTypeName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTNAME");
            lblContTypeNote.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTNOTE");

            lblContSize.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTSIZE");
        }

        protected override void DisposeForm()
        {
            // After this the view holds no presenter or binding source, so no save, load or delete
            // can follow.
            _Presenter = null;
            _ContTypeBindingSource.Dispose();
            _ContTypeBindingSource = null;
            _WorkingContType = null;
        }

        public override void BuildLeftPanel(System.Windows.Forms.Control panel)
        {
            LeftPanelManager.BuildPanel(panel as LeftPanel, PELNEVIK.SMS.Console.View.Common.DummyData.LeftPanelType.Empty, "GSMSGENLCTRT002View");
        }

        public override void SaveData()
        {
            // Both calls push pending editor values into the record before DataChanged is tested,
            // so an edit still in a focused box counts as a change.
            EndEditData();
            _ContTypeBindingSource.EndEdit();

            if (DataChanged)
            {
                errProvider.Clear();

                WorkingProcessHelper.Show();
                _Presenter.SaveData();
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_SUCCESS"));
                DataChanged = false;
            }
            else
            {
                // Nothing changed, so the presenter is not called and only a warning is shown.
                NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, "COMMON_SAVE_NO_DATA_CHANGED"));
            }
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Standard);
            EnableDeleteButton();
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CONTTYPE");
        }

        public override void CreateNew()
        {
            // The setter resets DataChanged to false, so it is set back to true below; a fresh
            // blank record can therefore be saved without any edit.
            WorkingContType = new ContType();

            errProvider.Clear();
            IsCreateNew = true;
            DataChanged = true;

            txtContTypeCode.Focus();
        }

        public override void DeleteData()
        {
            // Deletion runs only on a Yes answer; afterwards the view falls back to a blank record
            // through CreateNew.
            if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_CURRENT_ASK")) == NotifyResult.Yes)
            {
                WorkingProcessHelper.Show();
                _Presenter.DeleteContType();
                WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, "COMMON_DELETE_SUCCESS"));

                CreateNew();
            }
        }

        public override void CopyData()
        {
            // Clearing the ID and code makes the copy save as a new record while it keeps the
            // name, note and size. With the ID empty, EnableDeleteButton then greys out Delete,
            // and ResetBindings(false) repaints the editors with the cleared values.
            WorkingContType.ID = Guid.Empty;
            WorkingContType.ContTypeCode = string.Empty;
            lblUserUpdate.Visible = false;
            lblUserCreate.Visible = false;

            IsCreateNew = true;
            errProvider.Clear();
            DataChanged = true;

            EnableDeleteButton();
            _ContTypeBindingSource.ResetBindings(false);
        }

        public override void SearchData()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCTRT001View).FullName, "PELNEVIK.SMS.Console.View.General", null);
        }

        public override void LoadData(Guid id)
        {
            WorkingProcessHelper.Show();
            // The setter rebinds the loaded record; the combo selection is then restored
            // explicitly, but only when the record carries a size code.
            WorkingContType = _Presenter.LoadData(id);
            if (string.IsNullOrEmpty(WorkingContType.ContSizeCode) == false)
            {
                cboContSize.SelectedValue = WorkingContType.ContSizeID;
            }
            WorkingProcessHelper.AmountItemInPool--;

            // The flags are set last, so property changes raised while the combo is restored do
            // not count as user edits.
            errProvider.Clear();
            IsCreateNew = false;
            DataChanged = false;
        }

        public override void ShowNotifyError(TransactionError transactionError)
        {
            MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
        }

        #endregion
        #region -------------------- Private Method Zone --------------------
        private void EnableDeleteButton()
        {
            bool enable = false;
            if (WorkingContType != null)
            {
                // Delete is offered only for a saved record, one whose ID is not Guid.Empty, whose
                // isDelete equals BoolStatus.No's underlying value. For example, a record from
                // CreateNew or CopyData has an empty ID, so Delete stays disabled.
                enable = ((WorkingContType.ID != Guid.Empty) && (WorkingContType.isDelete == (byte)BoolStatus.No.GetHashCode()));
            }
            ToolbarManager.EnableToolbarItem(ToolbarActionType.DeleteData, enable);
        }

        private void UpdateInformation()
        {
            MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate,
                                                  WorkingContType.UserCreate, WorkingContType.UserUpdate,
                                                  WorkingContType.DateCreate, WorkingContType.DateUpdate);
        }

        private void UpdateBindingDataSource()
        {
            if (WorkingContType != null)
            {
                // Removing before adding keeps exactly one subscription, even when the same object
                // is bound again, because -= with an equal delegate removes the earlier one.
                WorkingContType.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCTRT002View_PropertyChanged);
                _ContTypeBindingSource.DataSource = WorkingContType;
                WorkingContType.PropertyChanged += new PropertyChangedEventHandler(GSMSGENLCTRT002View_PropertyChanged);
            }
        }

        private void BuildDataBinding()
        {
            BindingHelper.SetUpBinding(txtContTypeCode, _ContTypeBindingSource, "Text", "ContTypeCode", BindingHelper.DataType.StringType);
            BindingHelper.SetUpBinding(txtContTypeName, _ContTypeBindingSource, "Text", "ContTypeName", BindingHelper.DataType.StringType);
            BindingHelper.SetUpBinding(txtContTypeNote, _ContTypeBindingSource, "Text", "Note", BindingHelper.DataType.StringType);

            // The callback gets the combo value in e.Value. A non-empty ID looks up the matching
            // Contsize in the combo's list and copies its code, name and TEU into the record. A
            // value that IsNull maps to Guid.Empty clears code and name and sets TEU to 0.
            BindingHelper.SetUpBinding(cboContSize, _ContTypeBindingSource, "SelectedValue", "ContSizeID", BindingHelper.DataType.GuidType, null, (s, e) =>
            {
                // Nếu refID của Combo != Empty thì 
                // tiến hành gán các giá trị đi kèm của Contsize vào ContType
                if (IsNull(e.Value, Guid.Empty) != Guid.Empty)
                {
                    List<Contsize> lst = cboContSize.DataSource as List<Contsize>;
                    Contsize sz = lst.Where(r => r.RefID == (Guid)e.Value).FirstOrDefault();

                    WorkingContType.ContSizeCode = sz.ContSizeCode;
                    WorkingContType.ContSizeName = sz.ContSizeName;
                    WorkingContType.TEU = sz.TEU;
                }
                else
                {
                    // clear data
                    WorkingContType.ContSizeCode = WorkingContType.ContSizeName = null;
                    WorkingContType.TEU = 0;
                }
            });
        }

        private void LoadDataForComboContsize()
        {
            Dictionary<string, string> dicColumnDef = new Dictionary<string, string>();
            dicColumnDef.Add("ContSizeCode", ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTCODE"));
            dicColumnDef.Add("ContSizeName", ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CTRTNAME"));
            // The combo shows ContSizeName and returns RefID, the same ID type bound to
            // ContType.ContSizeID. Its two columns reuse the container-type code and name
            // captions.
            C1ComboExHelper.BindingDataToCombo(cboContSize, "ContSizeName", "RefID", dicColumnDef, DataManager.ContsizeGetListForCombo());
            MethodsHelper.ReorderUndefined(cboContSize.DataSource as List<Contsize>, "ContSizeCode");
        }

        #endregion
        #region -------------------- Properties Zone --------------------
        public ContType WorkingContType
        {
            get { return _WorkingContType; }
            set
            {
                // Detaching from the old record stops later edits on a replaced object from
                // marking this view dirty.
                if (_WorkingContType != null)
                {
                    _WorkingContType.PropertyChanged -= new PropertyChangedEventHandler(GSMSGENLCTRT002View_PropertyChanged);
                }

                DataChanged = false;
                _WorkingContType = value;
                UpdateBindingDataSource();
                EnableDeleteButton();
                UpdateInformation();
            }
        }

        /// <summary>
        /// True after CreateNew or CopyData, false after LoadData.
        /// </summary>
        public bool IsCreateNew { get; set; }

        public bool DataChanged { get; set; }

        #endregion
    }
}
