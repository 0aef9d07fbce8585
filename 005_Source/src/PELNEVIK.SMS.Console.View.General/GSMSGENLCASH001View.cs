/*
 * Shows a list of cash books in a grid, filtered by code, name and note text boxes, and lets the
 * user search, mark-delete, undelete, create and open records. The real data work goes to a
 * presenter that the constructor creates, passing this control as the view interface whose filter
 * properties are declared below. Each data operation calls WorkingProcessHelper.Show first and
 * decrements AmountItemInPool when its work is done. The _UndeleteStatus flag remembers whether
 * the last good search ran in mark-deleted mode, and that flag later sets the toolbar state and
 * blocks opening a record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;

namespace PELNEVIK.SMS.Console.View.General
{
	/// <summary>
	/// The CashBook List usercontrol.
	/// </summary>
	internal class GSMSGENLCASH001View : UserControlBase, IGSMSGENLCASH001View
	{
		#region Fields

		private GSMSGENLCASH001Presenter _Presenter;
		/// <summary>
		/// Set only after a search whose results pass CheckDataAfterSearch, by copying
		/// OnlyMarkDelete, so ticking the checkbox without searching again leaves it unchanged.
		/// </summary>
		private bool _UndeleteStatus;

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel1;
		private Label lblCashBookCode;
		private Label lblCashBookName;
		private Label lblCashBookDesc;
		private PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx grdCashBookList;
		private C1.Win.C1Input.C1TextBox txtCashBookName;
		private C1.Win.C1Input.C1TextBox txtCashBookNote;
		private C1.Win.C1Input.C1TextBox txtCashBookCode;
		private CheckBox chkShowMarkDeletedData;

		#endregion

		#region Constructors

		public GSMSGENLCASH001View()
		{
			this.InitializeComponent();
			this.AssignedFromResource();
			// The presenter is built after InitializeComponent, so the text boxes and checkbox
			// behind the view properties already exist.
			this._Presenter = new GSMSGENLCASH001Presenter(this);
		}

		#endregion

		#region Events

		private void GSMSGENLCASH001View_Load(object sender, EventArgs e)
		{
			// The first fill goes through the presenter's AutoLoad, with no filter checks and no
			// toolbar update.
			this.AutoLoad();
		}

		private void OnGridRowDblClick(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			this.ViewData();
		}

		#endregion

		#region Assigned From Resource

		protected override void AssignedFromResource()
		{
			this.lblCashBookCode.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CASHCODE");
			this.lblCashBookName.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CASHNAME");
			this.lblCashBookDesc.Text = ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CASHNOTE");

			this.chkShowMarkDeletedData.Text = ResManager.GetString(ResCategory.CheckBoxText, "GSMS_MARKDELETED_TEXT");
		}

		#endregion

		#region Disponse Form

        protected override void DisposeForm()
        {
            this._Presenter = null;
        }

        #endregion

		#region Methods overload for function button clicking

		public override void BuildLeftPanel(Control panel)
		{
			LeftPanelManager.BuildPanel(panel as PELNEVIK.SMS.Console.View.Common.UI.LeftPanel, PELNEVIK.SMS.Console.View.Common.DummyData.LeftPanelType.External, "GSMSGENLCASH001View");
		}

		public override void SearchData()
		{
			WorkingProcessHelper.Show();
			bool error;

			var list = this._Presenter.GetCashBookList(out error);

			// Balances the Show call above and runs whether or not the search reported an error.
			WorkingProcessHelper.AmountItemInPool--;

			// The grid is bound before the check, so even an erroneous or empty result replaces
			// the old rows.
			this.grdCashBookList.DataSource = list;

			if (MethodsHelper.CheckDataAfterSearch(this, error, list))
			{
				if (this.OnlyMarkDelete) // In mode show IsDelted = 1 data
				{
					// Sets the IsDeleted flag on every listed row, which is the same flag that
					// DeleteData and UndeleteData collect ids from.
					this.grdCashBookList.SetAllIsDeletedFlag<PELNEVIK.SMS.Entity.GSMS.CashBook>((byte)PELNEVIK.SMS.Entity.Common.BoolStatus.Yes.GetHashCode());
				}

				this._UndeleteStatus = this.OnlyMarkDelete;
			}

			MethodsHelper.EnableToolbar(this.grdCashBookList, this.OnlyMarkDelete);
		}

		public override void ClearData()
		{
			this._Presenter.ClearData();
			// Binding an empty CashBook list, rather than null, clears the rows but keeps the grid
			// bound to a list.
			this.grdCashBookList.DataSource = new System.Collections.Generic.List<PELNEVIK.SMS.Entity.GSMS.CashBook>();

			MethodsHelper.EnableToolbar(this.grdCashBookList, this.OnlyMarkDelete);
		}

		/// <summary>
		/// Collects ids from flagged rows, then drops those rows locally after the presenter call
		/// instead of searching again.
		/// </summary>
		public override void DeleteData()
		{
			// Mark Delete
			var ids = this.grdCashBookList.GetIsDeletedIdList<PELNEVIK.SMS.Entity.GSMS.CashBook>();

			if (MethodsHelper.CheckDataForDelete(this, ids))
			{
				WorkingProcessHelper.Show();

				this._Presenter.DeleteCashBooks(ids);

				WorkingProcessHelper.AmountItemInPool--;

				NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Information, "COMMON_DELETE_SUCCESS"));

				this.grdCashBookList.RemoveIsDeleteRows<PELNEVIK.SMS.Entity.GSMS.CashBook>();

				MethodsHelper.EnableToolbar(this.grdCashBookList, this.OnlyMarkDelete);
			}
		}

		/// <summary>
		/// Mirrors DeleteData, but uses the undelete check, presenter call and message.
		/// </summary>
		public override void UndeleteData()
		{
			// mark undelete
			var ids = this.grdCashBookList.GetIsDeletedIdList<PELNEVIK.SMS.Entity.GSMS.CashBook>();

			if (MethodsHelper.CheckDataForUndelete(this, ids))
			{
				WorkingProcessHelper.Show();

				this._Presenter.UndeleteCashBooks(ids);

				WorkingProcessHelper.AmountItemInPool--;

				NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Information, "COMMON_UNDELETE_SUCCESS"));

				this.grdCashBookList.RemoveIsDeleteRows<PELNEVIK.SMS.Entity.GSMS.CashBook>();

				MethodsHelper.EnableToolbar(this.grdCashBookList, this.OnlyMarkDelete);
			}
		}

		public override void BuildToolbar(ToolStrip toolStrip)
		{
			ToolbarManager.BuildToolbarFromSchema(toolStrip, PELNEVIK.SMS.Console.View.Common.DummyData.ToolbarType.Search);
			// Uses _UndeleteStatus, not the live checkbox, so the toolbar matches the mode of the
			// last search.
			MethodsHelper.EnableToolbar(this.grdCashBookList, this._UndeleteStatus);
		}

		public override void AutoLoad()
		{
			WorkingProcessHelper.Show();
			this.grdCashBookList.DataSource = this._Presenter.AutoLoad();
			WorkingProcessHelper.AmountItemInPool--;
		}

		public override string GetTabName()
		{
			return ResManager.GetString(ResCategory.Label, "GSMS_GENERAL_CASHBOOKLIST");
		}

		public override void CreateNew()
		{
			TabManager.LoadTabPageByID(typeof(GSMSGENLCASH002View).FullName, "PELNEVIK.SMS.Console.View.General", true, null);
		}

		public override void ViewData()
		{
			// Opening a record is refused while the list shows mark-deleted data, which can also
			// happen through a row double-click.
			if (this._UndeleteStatus || !MethodsHelper.CheckDataForView(this, this.grdCashBookList.Rows.Selected))
			{
				return;
			}

			WorkingProcessHelper.Show();

			var id = typeof(GSMSGENLCASH002View).FullName;
			TabManager.LoadTabPageByID(id, "PELNEVIK.SMS.Console.View.General", null);
			var target = TabManager.GetUserControlBaseByID(id);

			// If the tab cannot be found, only the busy counter is decremented.
			if (target != null)
			{
				// Only the first selected row's ID is passed to the opened view.
				target.LoadData(((PELNEVIK.SMS.Entity.GSMS.CashBook)this.grdCashBookList.Rows.Selected[0].DataSource).ID);
			}

			WorkingProcessHelper.AmountItemInPool--;
		}

		#endregion

		#region Properties

		public string CashBookCode
		{
			get
			{
				// Getters trim, so "  A01 " reaches the presenter as "A01"; setters store text as
				// given.
				return this.txtCashBookCode.Text.Trim();
			}
			set
			{
				this.txtCashBookCode.Text = value;
			}
		}

		public string CashBookName
		{
			get
			{
				return this.txtCashBookName.Text.Trim();
			}
			set
			{
				this.txtCashBookName.Text = value;
			}
		}

		public string CashBookNote
		{
			get
			{
				return this.txtCashBookNote.Text.Trim();
			}
			set
			{
				this.txtCashBookNote.Text = value;
			}
		}

		public bool OnlyMarkDelete
		{
			get
			{
				// Reads the checkbox live, unlike _UndeleteStatus, which holds the mode of the
				// last search.
				return this.chkShowMarkDeletedData.Checked;
			}
			set
			{
				this.chkShowMarkDeletedData.Checked = value;
			}
		}

		#endregion

		#region Designer

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out six rows: five fixed 22-pixel rows and a last row holding the grid, which spans
		/// both columns; the note box spans rows 2 and 3. The grid's columns come from its XML
		/// configuration file, and the text boxes cap input at 20, 200 and 1000 characters for
		/// code, name and note.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.lblCashBookCode = new Label();
			this.lblCashBookName = new Label();
			this.lblCashBookDesc = new Label();
			this.grdCashBookList = new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx();
			this.txtCashBookName = new C1.Win.C1Input.C1TextBox();
			this.txtCashBookNote = new C1.Win.C1Input.C1TextBox();
			this.txtCashBookCode = new C1.Win.C1Input.C1TextBox();
			this.chkShowMarkDeletedData = new CheckBox();
			this.tableLayoutPanel1.SuspendLayout();
			((ISupportInitialize)this.grdCashBookList).BeginInit();
			((ISupportInitialize)this.txtCashBookName).BeginInit();
			((ISupportInitialize)this.txtCashBookNote).BeginInit();
			((ISupportInitialize)this.txtCashBookCode).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 2;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.lblCashBookCode, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.lblCashBookName, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.lblCashBookDesc, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.grdCashBookList, 0, 5);
			this.tableLayoutPanel1.Controls.Add(this.txtCashBookName, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.txtCashBookNote, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.txtCashBookCode, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.chkShowMarkDeletedData, 1, 4);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Location = new Point(0, 3);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 6;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 22F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new Size(800, 597);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// lblCashBookCode
			// 
			this.lblCashBookCode.Anchor = AnchorStyles.Left;
			this.lblCashBookCode.AutoSize = true;
			this.lblCashBookCode.Location = new Point(5, 3);
			this.lblCashBookCode.Margin = new Padding(5, 0, 3, 1);
			this.lblCashBookCode.Name = "lblCashBookCode";
			this.lblCashBookCode.Size = new Size(91, 14);
			this.lblCashBookCode.TabIndex = 0;
			this.lblCashBookCode.Text = "lblCashBookCode";
			// 
			// lblCashBookName
			// 
			this.lblCashBookName.Anchor = AnchorStyles.Left;
			this.lblCashBookName.AutoSize = true;
			this.lblCashBookName.Location = new Point(5, 25);
			this.lblCashBookName.Margin = new Padding(5, 0, 3, 1);
			this.lblCashBookName.Name = "lblCashBookName";
			this.lblCashBookName.Size = new Size(93, 14);
			this.lblCashBookName.TabIndex = 2;
			this.lblCashBookName.Text = "lblCashBookName";
			// 
			// lblCashBookDesc
			// 
			this.lblCashBookDesc.Anchor = AnchorStyles.Left;
			this.lblCashBookDesc.AutoSize = true;
			this.lblCashBookDesc.Location = new Point(5, 47);
			this.lblCashBookDesc.Margin = new Padding(5, 0, 3, 1);
			this.lblCashBookDesc.Name = "lblCashBookDesc";
			this.lblCashBookDesc.Size = new Size(91, 14);
			this.lblCashBookDesc.TabIndex = 4;
			this.lblCashBookDesc.Text = "lblCashBookDesc";
			// 
			// grdCashBookList
			// 
			this.tableLayoutPanel1.SetColumnSpan(this.grdCashBookList, 2);
			this.grdCashBookList.ConfigurationFile = "Configurations\\GSMSGENLCASH001.xml";
			this.grdCashBookList.DataSource = null;
			this.grdCashBookList.Dock = DockStyle.Fill;
			this.grdCashBookList.Location = new Point(3, 111);
			this.grdCashBookList.Margin = new Padding(3, 1, 3, 3);
			this.grdCashBookList.Name = "grdCashBookList";
			this.grdCashBookList.ResCategory = ResCategory.Label;
			this.grdCashBookList.Size = new Size(794, 483);
			this.grdCashBookList.TabIndex = 7;
			this.grdCashBookList.RowDblClick += new PELNEVIK.Libs.Core.UI.COne.C1FlexGridEx.RowDblClickEventHandler(this.OnGridRowDblClick);
			// 
			// txtCashBookName
			// 
			this.txtCashBookName.Dock = DockStyle.Fill;
			this.txtCashBookName.Font = new Font("Arial", 9.5F);
			this.txtCashBookName.Location = new Point(104, 23);
			this.txtCashBookName.Margin = new Padding(3, 1, 3, 0);
			this.txtCashBookName.MaximumSize = new Size(0, 21);
			this.txtCashBookName.MaxLength = 200;
			this.txtCashBookName.MinimumSize = new Size(0, 21);
			this.txtCashBookName.Name = "txtCashBookName";
			this.txtCashBookName.Size = new Size(693, 21);
			this.txtCashBookName.TabIndex = 3;
			this.txtCashBookName.Tag = null;
			// 
			// txtCashBookNote
			// 
			this.txtCashBookNote.Dock = DockStyle.Fill;
			this.txtCashBookNote.Font = new Font("Arial", 9.5F);
			this.txtCashBookNote.Location = new Point(104, 45);
			this.txtCashBookNote.Margin = new Padding(3, 1, 3, 0);
			this.txtCashBookNote.MaxLength = 1000;
			this.txtCashBookNote.Multiline = true;
			this.txtCashBookNote.Name = "txtCashBookNote";
			this.tableLayoutPanel1.SetRowSpan(this.txtCashBookNote, 2);
			this.txtCashBookNote.Size = new Size(693, 43);
			this.txtCashBookNote.TabIndex = 5;
			this.txtCashBookNote.Tag = null;
			// 
			// txtCashBookCode
			// 
			this.txtCashBookCode.Dock = DockStyle.Fill;
			this.txtCashBookCode.Font = new Font("Arial", 9.5F);
			this.txtCashBookCode.Location = new Point(104, 1);
			this.txtCashBookCode.Margin = new Padding(3, 1, 3, 0);
			this.txtCashBookCode.MaximumSize = new Size(0, 21);
			this.txtCashBookCode.MaxLength = 20;
			this.txtCashBookCode.MinimumSize = new Size(0, 21);
			this.txtCashBookCode.Name = "txtCashBookCode";
			this.txtCashBookCode.Size = new Size(693, 21);
			this.txtCashBookCode.TabIndex = 1;
			this.txtCashBookCode.Tag = null;
			// 
			// chkShowMarkDeletedData
			// 
			this.chkShowMarkDeletedData.AutoSize = true;
			this.chkShowMarkDeletedData.Location = new Point(104, 91);
			this.chkShowMarkDeletedData.Name = "chkShowMarkDeletedData";
			this.chkShowMarkDeletedData.Size = new Size(153, 16);
			this.chkShowMarkDeletedData.TabIndex = 6;
			this.chkShowMarkDeletedData.Text = "chkShowMarkDeletedData";
			this.chkShowMarkDeletedData.UseVisualStyleBackColor = false;
			// 
			// GSMSGENLCASH001View
			// 
			this.AutoScaleDimensions = new SizeF(6F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "GSMSGENLCASH001View";
			this.Padding = new Padding(0, 3, 0, 0);
			this.Size = new Size(800, 600);
			this.Load += new EventHandler(this.GSMSGENLCASH001View_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			((ISupportInitialize)this.grdCashBookList).EndInit();
			((ISupportInitialize)this.txtCashBookName).EndInit();
			((ISupportInitialize)this.txtCashBookNote).EndInit();
			((ISupportInitialize)this.txtCashBookCode).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
