/*
 * A Windows Forms list screen for service codes. Search text boxes and a "show mark-deleted"
 * checkbox are exposed through the view interface to a presenter, which returns the lists bound to
 * the grid. Toolbar actions for search, delete, undelete, create and view go through the presenter
 * and shared helpers, and each long call is bracketed by WorkingProcessHelper.Show and a decrement
 * of AmountItemInPool. _UndeleteStatus holds whether the last accepted search listed
 * marked-deleted rows, and it drives toolbar state and blocks opening the detail view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.COne;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using C1.Win.C1Input;
using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;

namespace PELNEVIK.SMS.Console.View.General
{
    internal class GSMSGENLSERC001View : UserControlBase, IGSMSGENLSERC001View
    {
        private GSMSGENLSERC001Presenter GSMSGENLSERC001PresenterObject;
        /// <summary>
        /// False until SearchData passes CheckDataAfterSearch; then it takes the checkbox value
        /// from that search, so it is a snapshot rather than the live OnlyMarkDelete.
        /// </summary>
        private bool _UndeleteStatus;

        private System.ComponentModel.IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblServiceCode;
        private Label lblServiceName;
        private C1TextBox txtServiceCode;
        private C1TextBox txtServiceName;
        private Label lblServiceNote;
        private C1TextBox txtServiceNote;
        private CheckBox chkShowMarkDeletedData;
        private C1FlexGridEx grdServiceCodeList;

        /// <summary>
        /// &lt;p&gt;Constructor.&lt;/p&gt;
        /// </summary>
        public GSMSGENLSERC001View()
        {
            InitializeComponent();
            _UndeleteStatus = false;
            // Built after InitializeComponent, so the text boxes and checkbox behind the interface
            // properties already exist when the presenter receives this view.
            GSMSGENLSERC001PresenterObject = new GSMSGENLSERC001Presenter(this);
            AssignedFromResource();
        }

        protected override void AssignedFromResource()
        {
            lblServiceCode.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICECODE");
            lblServiceName.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICENAME");
            lblServiceNote.Text = ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICENOTE");
            chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Common, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            // Any later call that goes through the presenter has no object to use.
            GSMSGENLSERC001PresenterObject = null;
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            //xây dựng toolbar và gần shortcut key:
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.FormListNoUndelete);
            //kiểm soát tình trạng enable toolbar
            MethodsHelper.EnableToolbar((grdServiceCodeList), _UndeleteStatus);
        }

        public override void BuildLeftPanel(System.Windows.Forms.Control panel)
        {
            //xây dựng leftpanel:
            LeftPanelManager.BuildPanel((LeftPanel)panel, DummyData.LeftPanelType.General, GetType().Name);
        }

        public override void AutoLoad()
        {
            WorkingProcessHelper.Show();
            grdServiceCodeList.DataSource = GSMSGENLSERC001PresenterObject.AutoLoad();
            // Each WorkingProcessHelper.Show in this class is followed by one decrement.
            WorkingProcessHelper.AmountItemInPool -= 1;
        }

        public override void ClearData()
        {
            GSMSGENLSERC001PresenterObject.ClearData();
            // Binds an empty list rather than null, so the grid keeps a ServiceCode-typed source.
            grdServiceCodeList.DataSource = new List<ServiceCode>();
            MethodsHelper.EnableToolbar(grdServiceCodeList, OnlyMarkDelete);
        }

        public override void SearchData()
        {
            WorkingProcessHelper.Show();
            bool validation;
            // The presenter sets validation; CheckDataAfterSearch weighs it with the result to
            // decide whether the search is accepted.
            IList<ServiceCode> serviceCodeList = GSMSGENLSERC001PresenterObject.GetServiceCodeList(out validation);
            WorkingProcessHelper.AmountItemInPool -= 1;
            grdServiceCodeList.DataSource = serviceCodeList;
            if (MethodsHelper.CheckDataAfterSearch(this, validation, serviceCodeList))
            {
                if (OnlyMarkDelete == true)
                {
                    // Pre-flags every row, so UndeleteData finds all listed IDs through the same
                    // IsDeleted flag that DeleteData reads.
                    grdServiceCodeList.SetAllIsDeletedFlag<ServiceCode>((byte)BoolStatus.Yes);
                }
                // Updated only for an accepted search; otherwise the previous mode stays.
                _UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdServiceCodeList, OnlyMarkDelete);
        }

        public override void DeleteData()
        {
            // IDs come from rows whose IsDeleted flag is set, not from the grid selection.
            List<Guid> deleteIdList = grdServiceCodeList.GetIsDeletedIdList<ServiceCode>();
            if (MethodsHelper.CheckDataForDelete(this, deleteIdList))
            {
                WorkingProcessHelper.Show();
                GSMSGENLSERC001PresenterObject.DeleteServiceCode(deleteIdList);
                WorkingProcessHelper.AmountItemInPool -= 1;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));
                // Drops the processed rows locally instead of searching again.
                grdServiceCodeList.RemoveIsDeleteRows<ServiceCode>();
                MethodsHelper.EnableToolbar(grdServiceCodeList, OnlyMarkDelete);
            }
        }

        public override void UndeleteData()
        {
            // Reads the same flag that SearchData set on every row in mark-deleted mode.
            List<Guid> idList = grdServiceCodeList.GetIsDeletedIdList<ServiceCode>();
            if (MethodsHelper.CheckDataForUndelete(this, idList))
            {
                WorkingProcessHelper.Show();
                GSMSGENLSERC001PresenterObject.UnDeleteServiceCode(idList);
                WorkingProcessHelper.AmountItemInPool -= 1;
                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));
                grdServiceCodeList.RemoveIsDeleteRows<ServiceCode>();
                MethodsHelper.EnableToolbar(grdServiceCodeList, OnlyMarkDelete);
            }
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.View, "GSMS_GENERAL_SERVICECODELIST");
        }

        public override void CreateNew()
        {
            // Opens the detail tab without loading a record, unlike ViewData.
            TabManager.LoadTabPageByID(typeof(GSMSGENLSERC002View).FullName, typeof(GSMSGENLSERC002View).Namespace, true, null, new object[0]);
        }

        public override void ViewData()
        {
            // Short-circuit: while the grid lists marked-deleted rows, CheckDataForView is not
            // called and nothing opens.
            if ((_UndeleteStatus == false) && (MethodsHelper.CheckDataForView(this, grdServiceCodeList.Rows.Selected) == true))
            {
                WorkingProcessHelper.Show();
                string formId = typeof(GSMSGENLSERC002View).FullName;
                TabManager.LoadTabPageByID(formId, typeof(GSMSGENLSERC002View).Namespace, null, new object[0]);
                // Looked up by the same formId used to load the tab; if nothing is found, no
                // record is loaded.
                UserControlBase viewTemp = TabManager.GetUserControlBaseByID(formId);
                if (viewTemp != null)
                {
                    // Only the first selected row's ID is passed.
                    viewTemp.LoadData(((ServiceCode)grdServiceCodeList.Rows.Selected[0].DataSource).ID);
                }
                WorkingProcessHelper.AmountItemInPool -= 1;
            }
        }

        private void GSMSGENLSERC001View_Load(object sender, EventArgs e)
        {
            // Fills the grid when the control first loads.
            AutoLoad();
        }

        private void grdServiceCodeList_RowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            ViewData();
        }

        #region IGSMSGENLSERC001View Members

        public string SerCode
        {
            // Getters trim and setters store as given, so a value set with spaces reads back
            // without them.
            get { return txtServiceCode.Text.Trim(); }
            set { txtServiceCode.Text = value; }
        }

        public string SerName
        {
            get { return txtServiceName.Text.Trim(); }
            set { txtServiceName.Text = value; }
        }

        public string Note
        {
            get { return txtServiceNote.Text.Trim(); }
            set { txtServiceNote.Text = value; }
        }

        /// <summary>
        /// Live checkbox state, unlike _UndeleteStatus.
        /// </summary>
        public bool OnlyMarkDelete
        {
            get { return chkShowMarkDeletedData.Checked; }
            set { chkShowMarkDeletedData.Checked = value; }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only on an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Row 0 is a 3-pixel spacer, and rows 1 to 6 are 22 pixels each. The note box spans rows 3
        /// to 5, the checkbox sits in row 6, and the grid spans both columns below. The grid's
        /// columns come from its XML configuration file.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.grdServiceCodeList = new C1FlexGridEx();
            this.lblServiceCode = new Label();
            this.lblServiceName = new Label();
            this.txtServiceCode = new C1TextBox();
            this.txtServiceName = new C1TextBox();
            this.txtServiceNote = new C1TextBox();
            this.chkShowMarkDeletedData = new CheckBox();
            this.lblServiceNote = new Label();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceCodeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNote)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.grdServiceCodeList, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceCode, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtServiceCode, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtServiceName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtServiceNote, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.lblServiceNote, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 7;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 3F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(871, 573);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // grdServiceCodeList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdServiceCodeList, 2);
            this.grdServiceCodeList.ConfigurationFile = "Configurations\\GSMSGENLSERC001.xml";
            this.grdServiceCodeList.DataSource = null;
            this.grdServiceCodeList.Dock = DockStyle.Fill;
            this.grdServiceCodeList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdServiceCodeList.Location = new System.Drawing.Point(3, 138);
            this.grdServiceCodeList.Name = "grdServiceCodeList";
            this.grdServiceCodeList.ResCategory = ResCategory.View;
            this.grdServiceCodeList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.grdServiceCodeList.Size = new System.Drawing.Size(865, 432);
            this.grdServiceCodeList.TabIndex = 10;
            this.grdServiceCodeList.RowDblClick += new C1FlexGridEx.RowDblClickEventHandler(this.grdServiceCodeList_RowDblClick);
            // 
            // lblServiceCode
            // 
            this.lblServiceCode.Anchor = AnchorStyles.Left;
            this.lblServiceCode.AutoSize = true;
            this.lblServiceCode.Location = new System.Drawing.Point(3, 7);
            this.lblServiceCode.Name = "lblServiceCode";
            this.lblServiceCode.Size = new System.Drawing.Size(79, 14);
            this.lblServiceCode.TabIndex = 0;
            this.lblServiceCode.Text = "lblServiceCode";
            // 
            // lblServiceName
            // 
            this.lblServiceName.Anchor = AnchorStyles.Left;
            this.lblServiceName.AutoSize = true;
            this.lblServiceName.Location = new System.Drawing.Point(3, 29);
            this.lblServiceName.Name = "lblServiceName";
            this.lblServiceName.Size = new System.Drawing.Size(81, 14);
            this.lblServiceName.TabIndex = 0;
            this.lblServiceName.Text = "lblServiceName";
            // 
            // txtServiceCode
            // 
            this.txtServiceCode.Dock = DockStyle.Fill;
            this.txtServiceCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtServiceCode.Location = new System.Drawing.Point(90, 4);
            this.txtServiceCode.Margin = new Padding(3, 1, 3, 0);
            this.txtServiceCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtServiceCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtServiceCode.Name = "txtServiceCode";
            this.txtServiceCode.Size = new System.Drawing.Size(778, 22);
            this.txtServiceCode.TabIndex = 2;
            this.txtServiceCode.Tag = null;
            // 
            // txtServiceName
            // 
            this.txtServiceName.Dock = DockStyle.Fill;
            this.txtServiceName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtServiceName.Location = new System.Drawing.Point(90, 26);
            this.txtServiceName.Margin = new Padding(3, 1, 3, 0);
            this.txtServiceName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtServiceName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtServiceName.Name = "txtServiceName";
            this.txtServiceName.Size = new System.Drawing.Size(778, 22);
            this.txtServiceName.TabIndex = 2;
            this.txtServiceName.Tag = null;
            // 
            // txtServiceNote
            // 
            this.txtServiceNote.Dock = DockStyle.Fill;
            this.txtServiceNote.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtServiceNote.Location = new System.Drawing.Point(90, 48);
            this.txtServiceNote.Margin = new Padding(3, 1, 3, 0);
            this.txtServiceNote.Multiline = true;
            this.txtServiceNote.Name = "txtServiceNote";
            this.tableLayoutPanel1.SetRowSpan(this.txtServiceNote, 3);
            this.txtServiceNote.Size = new System.Drawing.Size(778, 65);
            this.txtServiceNote.TabIndex = 3;
            this.txtServiceNote.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(90, 116);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 9;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // lblServiceNote
            // 
            this.lblServiceNote.Anchor = AnchorStyles.Left;
            this.lblServiceNote.AutoSize = true;
            this.lblServiceNote.Location = new System.Drawing.Point(3, 51);
            this.lblServiceNote.Name = "lblServiceNote";
            this.lblServiceNote.Size = new System.Drawing.Size(76, 14);
            this.lblServiceNote.TabIndex = 0;
            this.lblServiceNote.Text = "lblServiceNote";
            // 
            // GSMSGENLSERC001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLSERC001View";
            this.Size = new System.Drawing.Size(871, 573);
            this.Load += new EventHandler(this.GSMSGENLSERC001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceCodeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceNote)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
