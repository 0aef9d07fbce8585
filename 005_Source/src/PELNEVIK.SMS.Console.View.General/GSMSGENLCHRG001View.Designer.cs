namespace PELNEVIK.SMS.Console.View.General
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    using C1.Win.C1Input;
    using C1.Win.C1Ribbon;

    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Core.UI;
    using PELNEVIK.Libs.Core.UI.COne;
    using PELNEVIK.Libs.Core.UI.NotifyBox;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.General;
    using PELNEVIK.SMS.Console.Presenter.General.Interface;
    using PELNEVIK.SMS.Console.View.Common;
    using PELNEVIK.SMS.Console.View.Common.UI;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using DummyData = PELNEVIK.SMS.Console.View.Common.DummyData;

    internal class GSMSGENLCHRG001View : UserControlBase, IGSMSGENLCHRG001View
    {
        #region Properties

        public string ChargeCostCode
        {
            get
            {
                return this.txtChargeCostCode.Text.Trim();
            }
            set
            {
                this.txtChargeCostCode.Text = value;
            }
        }

        public string ChargeCostName
        {
            get
            {
                return this.txtChargeCostName.Text.Trim();
            }
            set
            {
                this.txtChargeCostName.Text = value;
            }
        }

        public string ChargeCostShortName
        {
            get
            {
                return this.txtChargeCostShortName.Text.Trim();
            }
            set
            {
                this.txtChargeCostShortName.Text = value;
            }
        }

        public string ChargeCostLocalName
        {
            get
            {
                return this.txtChargeCostLocalName.Text.Trim();
            }
            set
            {
                this.txtChargeCostLocalName.Text = value;
            }
        }

        public string ChargeCostDesc
        {
            get
            {
                return this.txtChargeCostDesc.Text.Trim();
            }
            set
            {
                this.txtChargeCostDesc.Text = value;
            }
        }

        public bool OnlyMarkDelete
        {
            get
            {
                return this.chkShowMarkDeletedData.Checked;
            }
            set
            {
                this.chkShowMarkDeletedData.Checked = value;
            }
        }

        #endregion

        #region Field
        private GSMSGENLCHRG001Presenter _Presenter;
        private bool _UndeleteStatus;
        #endregion

        #region Constructor

        public GSMSGENLCHRG001View()
        {
            this.InitializeComponent();

            this._Presenter = new GSMSGENLCHRG001Presenter(this);

            this.AssignedFromResource();

        }

        #endregion

        #region GSMSGENLCHRG001View_Load

        private void GSMSGENLCHRG001View_Load(object sender, EventArgs e)
        {
            this.AutoLoad();
        }

        #endregion

        #region OnGridRowDblClick
        private void OnGridRowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {
            this.ViewData();
        }



        #endregion

        #region Methods

        protected override void AssignedFromResource()
        {
            this.lblChargeCostCode.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGECODE");
            this.lblChargeCostName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGENAME");
            this.lblChargeCostShortName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGESHORTNAME");
            this.lblChargeCostLocalName.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGELOCALNAME");
            this.lblChargeCostDesc.Text = ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGENOTE");

            this.chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.Schema, "GSMS_MARKDELETED_TEXT");
        }

        protected override void DisposeForm()
        {
            this._Presenter = null;
        }

        public override void BuildLeftPanel(Control panel)
        {
            LeftPanelManager.BuildPanel(panel as LeftPanel, DummyData.LeftPanelType.Default, "GSMSGENLCHRG001View");
        }

        public override void SearchData()
        {
            PELNEVIK.Libs.Core.UI.WorkingProcessHelper.Show();
            bool success;
            IList<ChargeCost> entities = this._Presenter.GetChargeCostList(out success);
            PELNEVIK.Libs.Core.UI.WorkingProcessHelper.AmountItemInPool--;

            this.grdChargeCostList.DataSource = entities;

            if (MethodsHelper.CheckDataAfterSearch(this, success, entities))
            {
                if (this.OnlyMarkDelete)
                {
                    this.grdChargeCostList.SetAllIsDeletedFlag<ChargeCost>((byte)BoolStatus.Yes.GetHashCode());
                }

                this._UndeleteStatus = OnlyMarkDelete;
            }
            MethodsHelper.EnableToolbar(grdChargeCostList, OnlyMarkDelete);
        }

        public override void BuildToolbar(ToolStrip toolStrip)
        {
            ToolbarManager.BuildToolbarFromSchema(toolStrip, DummyData.ToolbarType.Default);

            MethodsHelper.EnableToolbar(grdChargeCostList, this._UndeleteStatus);
        }

        public override void DeleteData()
        {
            List<Guid> idList = this.grdChargeCostList.GetIsDeletedIdList<ChargeCost>();
            if (MethodsHelper.CheckDataForDelete(this, idList))
            {
                PELNEVIK.Libs.Core.UI.WorkingProcessHelper.Show();
                this._Presenter.DeleteChargeCost(idList);
                PELNEVIK.Libs.Core.UI.WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_DELETE_SUCCESS"));

                this.grdChargeCostList.RemoveIsDeleteRows<ChargeCost>();

                MethodsHelper.EnableToolbar(grdChargeCostList, this.OnlyMarkDelete);
            }
        }

        public override void ClearData()
        {
            this._Presenter.ClearData();

            this.grdChargeCostList.DataSource = new List<ChargeCost>();

            MethodsHelper.EnableToolbar(grdChargeCostList, this.OnlyMarkDelete);
        }

        public override void UndeleteData()
        {
            List<Guid> idlist = this.grdChargeCostList.GetIsDeletedIdList<ChargeCost>();
            if (MethodsHelper.CheckDataForUndelete(this, idlist))
            {
                PELNEVIK.Libs.Core.UI.WorkingProcessHelper.Show();
                this._Presenter.UndeleteChargeCost(idlist);
                PELNEVIK.Libs.Core.UI.WorkingProcessHelper.AmountItemInPool--;

                NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Message, "COMMON_UNDELETE_SUCCESS"));

                this.grdChargeCostList.RemoveIsDeleteRows<ChargeCost>();

                MethodsHelper.EnableToolbar(grdChargeCostList, this.OnlyMarkDelete);
            }
        }

        public override string GetTabName()
        {
            return ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGECOSTLIST");
        }

        public override void CreateNew()
        {
            TabManager.LoadTabPageByID(typeof(GSMSGENLCHRG002View).FullName, "PELNEVIK.SMS.Console.View.General", true);
        }

        public override void AutoLoad()
        {
            PELNEVIK.Libs.Core.UI.WorkingProcessHelper.Show();
            this.grdChargeCostList.DataSource = this._Presenter.AutoLoad();
            PELNEVIK.Libs.Core.UI.WorkingProcessHelper.AmountItemInPool--;
        }

        public override void ViewData()
        {
            if (this._UndeleteStatus || !MethodsHelper.CheckDataForView(this, this.grdChargeCostList.Rows.Selected))
            {
                return;
            }

            PELNEVIK.Libs.Core.UI.WorkingProcessHelper.Show();

            string viewID = typeof(GSMSGENLCHRG002View).FullName;
            TabManager.LoadTabPageByID(viewID, "PELNEVIK.SMS.Console.View.General");
            UserControlBase uc = TabManager.GetUserControlBaseByID(viewID);

            if (uc != null)
            {
                uc.LoadData((this.grdChargeCostList.Rows.Selected[0].DataSource as ChargeCost).ID);
            }
            PELNEVIK.Libs.Core.UI.WorkingProcessHelper.AmountItemInPool--;
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdChargeCostList;
        private System.Windows.Forms.Label lblChargeCostCode;
        private System.Windows.Forms.Label lblChargeCostName;
        private System.Windows.Forms.Label lblChargeCostShortName;
        private System.Windows.Forms.Label lblChargeCostLocalName;
        private System.Windows.Forms.Label lblChargeCostDesc;
        private C1.Win.C1Input.C1TextBox txtChargeCostCode;
        private C1.Win.C1Input.C1TextBox txtChargeCostDesc;
        private C1.Win.C1Input.C1TextBox txtChargeCostLocalName;
        private C1.Win.C1Input.C1TextBox txtChargeCostShortName;
        private C1.Win.C1Input.C1TextBox txtChargeCostName;
        private System.Windows.Forms.CheckBox chkShowMarkDeletedData;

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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txtChargeCostDesc = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostLocalName = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostShortName = new C1.Win.C1Input.C1TextBox();
            this.grdChargeCostList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
            this.lblChargeCostCode = new System.Windows.Forms.Label();
            this.lblChargeCostName = new System.Windows.Forms.Label();
            this.lblChargeCostShortName = new System.Windows.Forms.Label();
            this.lblChargeCostLocalName = new System.Windows.Forms.Label();
            this.lblChargeCostDesc = new System.Windows.Forms.Label();
            this.txtChargeCostCode = new C1.Win.C1Input.C1TextBox();
            this.txtChargeCostName = new C1.Win.C1Input.C1TextBox();
            this.chkShowMarkDeletedData = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostLocalName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChargeCostList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostName)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostDesc, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostLocalName, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostShortName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.grdChargeCostList, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostCode, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostShortName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostLocalName, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblChargeCostDesc, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostCode, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtChargeCostName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(800, 686);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // txtChargeCostDesc
            // 
            this.txtChargeCostDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostDesc.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostDesc.Location = new System.Drawing.Point(136, 89);
            this.txtChargeCostDesc.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostDesc.MaxLength = 200;
            this.txtChargeCostDesc.Multiline = true;
            this.txtChargeCostDesc.Name = "txtChargeCostDesc";
            this.tableLayoutPanel1.SetRowSpan(this.txtChargeCostDesc, 2);
            this.txtChargeCostDesc.Size = new System.Drawing.Size(661, 43);
            this.txtChargeCostDesc.TabIndex = 9;
            this.txtChargeCostDesc.Tag = null;
            // 
            // txtChargeCostLocalName
            // 
            this.txtChargeCostLocalName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostLocalName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostLocalName.Location = new System.Drawing.Point(136, 67);
            this.txtChargeCostLocalName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostLocalName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostLocalName.MaxLength = 200;
            this.txtChargeCostLocalName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostLocalName.Name = "txtChargeCostLocalName";
            this.txtChargeCostLocalName.Size = new System.Drawing.Size(661, 21);
            this.txtChargeCostLocalName.TabIndex = 7;
            this.txtChargeCostLocalName.Tag = null;
            // 
            // txtChargeCostShortName
            // 
            this.txtChargeCostShortName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostShortName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostShortName.Location = new System.Drawing.Point(136, 45);
            this.txtChargeCostShortName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostShortName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostShortName.MaxLength = 20;
            this.txtChargeCostShortName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostShortName.Name = "txtChargeCostShortName";
            this.txtChargeCostShortName.Size = new System.Drawing.Size(661, 21);
            this.txtChargeCostShortName.TabIndex = 5;
            this.txtChargeCostShortName.Tag = null;
            // 
            // grdChargeCostList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdChargeCostList, 2);
            this.grdChargeCostList.ConfigurationFile = "Configurations\\GSMSGENLCHRG001.xml";
            this.grdChargeCostList.DataSource = null;
            this.grdChargeCostList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdChargeCostList.Font = new System.Drawing.Font("Arial", 8F);
            this.grdChargeCostList.Location = new System.Drawing.Point(3, 155);
            this.grdChargeCostList.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.grdChargeCostList.Name = "grdChargeCostList";
            this.grdChargeCostList.ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory.GSMS;
            this.grdChargeCostList.ScrollOptions = C1.Win.C1FlexGrid.ScrollFlags.AlwaysVisible;
            this.grdChargeCostList.Size = new System.Drawing.Size(794, 528);
            this.grdChargeCostList.TabIndex = 11;
            this.grdChargeCostList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
            // 
            // lblChargeCostCode
            // 
            this.lblChargeCostCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChargeCostCode.AutoSize = true;
            this.lblChargeCostCode.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblChargeCostCode.Location = new System.Drawing.Point(3, 5);
            this.lblChargeCostCode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblChargeCostCode.Name = "lblChargeCostCode";
            this.lblChargeCostCode.Size = new System.Drawing.Size(99, 14);
            this.lblChargeCostCode.TabIndex = 0;
            this.lblChargeCostCode.Text = "lblChargeCostCode";
            this.lblChargeCostCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeCostName
            // 
            this.lblChargeCostName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChargeCostName.AutoSize = true;
            this.lblChargeCostName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblChargeCostName.Location = new System.Drawing.Point(3, 27);
            this.lblChargeCostName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblChargeCostName.Name = "lblChargeCostName";
            this.lblChargeCostName.Size = new System.Drawing.Size(101, 14);
            this.lblChargeCostName.TabIndex = 2;
            this.lblChargeCostName.Text = "lblChargeCostName";
            this.lblChargeCostName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeCostShortName
            // 
            this.lblChargeCostShortName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChargeCostShortName.AutoSize = true;
            this.lblChargeCostShortName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblChargeCostShortName.Location = new System.Drawing.Point(3, 49);
            this.lblChargeCostShortName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblChargeCostShortName.Name = "lblChargeCostShortName";
            this.lblChargeCostShortName.Size = new System.Drawing.Size(127, 14);
            this.lblChargeCostShortName.TabIndex = 4;
            this.lblChargeCostShortName.Text = "lblChargeCostShortName";
            this.lblChargeCostShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeCostLocalName
            // 
            this.lblChargeCostLocalName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChargeCostLocalName.AutoSize = true;
            this.lblChargeCostLocalName.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblChargeCostLocalName.Location = new System.Drawing.Point(3, 71);
            this.lblChargeCostLocalName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblChargeCostLocalName.Name = "lblChargeCostLocalName";
            this.lblChargeCostLocalName.Size = new System.Drawing.Size(127, 14);
            this.lblChargeCostLocalName.TabIndex = 6;
            this.lblChargeCostLocalName.Text = "lblChargeCostLocalName";
            this.lblChargeCostLocalName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblChargeCostDesc
            // 
            this.lblChargeCostDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChargeCostDesc.AutoSize = true;
            this.lblChargeCostDesc.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.lblChargeCostDesc.Location = new System.Drawing.Point(3, 93);
            this.lblChargeCostDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblChargeCostDesc.Name = "lblChargeCostDesc";
            this.lblChargeCostDesc.Size = new System.Drawing.Size(99, 14);
            this.lblChargeCostDesc.TabIndex = 8;
            this.lblChargeCostDesc.Text = "lblChargeCostDesc";
            this.lblChargeCostDesc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtChargeCostCode
            // 
            this.txtChargeCostCode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostCode.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostCode.Location = new System.Drawing.Point(136, 1);
            this.txtChargeCostCode.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostCode.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostCode.MaxLength = 20;
            this.txtChargeCostCode.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostCode.Name = "txtChargeCostCode";
            this.txtChargeCostCode.Size = new System.Drawing.Size(661, 21);
            this.txtChargeCostCode.TabIndex = 1;
            this.txtChargeCostCode.Tag = null;
            // 
            // txtChargeCostName
            // 
            this.txtChargeCostName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtChargeCostName.Font = new System.Drawing.Font("Arial", 9.5F);
            this.txtChargeCostName.Location = new System.Drawing.Point(136, 23);
            this.txtChargeCostName.Margin = new System.Windows.Forms.Padding(3, 1, 3, 0);
            this.txtChargeCostName.MaximumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostName.MaxLength = 200;
            this.txtChargeCostName.MinimumSize = new System.Drawing.Size(0, 21);
            this.txtChargeCostName.Name = "txtChargeCostName";
            this.txtChargeCostName.Size = new System.Drawing.Size(661, 21);
            this.txtChargeCostName.TabIndex = 3;
            this.txtChargeCostName.Tag = null;
            // 
            // chkShowMarkDeletedData
            // 
            this.chkShowMarkDeletedData.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkShowMarkDeletedData.AutoSize = true;
            this.chkShowMarkDeletedData.Location = new System.Drawing.Point(136, 135);
            this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.Size = new System.Drawing.Size(153, 16);
            this.chkShowMarkDeletedData.TabIndex = 10;
            this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
            this.chkShowMarkDeletedData.UseVisualStyleBackColor = true;
            // 
            // GSMSGENLCHRG001View
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "GSMSGENLCHRG001View";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.Size = new System.Drawing.Size(800, 689);
            this.Load += new System.EventHandler(this.GSMSGENLCHRG001View_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostLocalName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdChargeCostList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChargeCostName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
