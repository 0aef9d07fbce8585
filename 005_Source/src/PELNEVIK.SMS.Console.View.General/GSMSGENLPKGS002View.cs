using C1.Win.C1Input;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.UI;
using PELNEVIK.Libs.Core.UI.NotifyBox;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.View.Common;
using PELNEVIK.SMS.Console.View.Common.DummyData;
using PELNEVIK.SMS.Console.View.Common.UI;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.Common.GSMSCache;
using PELNEVIK.SMS.Entity.GSMS;
using System;
using System.Windows.Forms;

namespace PELNEVIK.SMS.Console.View.General
{
	/// <summary>
	/// Màn hình chi tiết gói dịch vụ
	/// </summary>
	internal partial class GSMSGENLPKGS002View : UserControlBase, IGSMSGENLPKGS002View
	{
		#region Private Fields

		private BindingSource _PackageBindingSource;
		private Package _WorkingPackage;
		private GSMSGENLPKGS002Presenter _Presenter;

		#endregion

		#region Properties

		public Package WorkingPackage
		{
			get
			{
				return _WorkingPackage;
			}

			set
			{
				// Detach from the outgoing package first, otherwise later edits to that object
				// would still set DataChanged on this form.
				if (_WorkingPackage != null)
				{
					_WorkingPackage.PropertyChanged -= GSMSGENLPKGS002View_PropertyChanged;
				}
				// Reset here. CreateNew and CopyData set DataChanged back to true after assigning,
				// so a fresh or copied package can be saved without edits.
				DataChanged = false;
				_WorkingPackage = value;
				// The order is: rebind, then recompute Delete, then refresh the created and
				// updated labels. The value must not be null, because UpdateInformation reads its
				// fields without a check.
				UpdateBindingDataSource();
				EnableDeleteButton();
				UpdateInformation();
			}
		}

		public bool IsCreateNew { get; set; }

		/// <summary> 
		/// Biến testing trạng thái của Form có thay đổi hay không
		/// </summary>
		public bool DataChanged { get; set; }

		#endregion

		#region Constructor / Destructor / Dispose ...

		public GSMSGENLPKGS002View()
		{
			InitializeComponent();
			_Presenter = new GSMSGENLPKGS002Presenter(this);
			_PackageBindingSource = new BindingSource();
			// CreateNew runs before BuildDataBinding so the binding source already holds a Package
			// when the text boxes are bound to its columns.
			CreateNew();
			BuildDataBinding();
			AssignedFromResource();
		}

		protected override void AssignedFromResource()
		{
			lblPackageCode.Text = ResManager.GetString(ResCategory.Form, ResName.GSMS_GENERAL_PKGSCODE);
			lblPackageName.Text = ResManager.GetString(ResCategory.Form, ResName.GSMS_GENERAL_PKGSNAME);
			lblNote.Text = ResManager.GetString(ResCategory.Form, ResName.GSMS_GENERAL_PKGSNOTE);
		}

		protected override void DisposeForm()
		{
			_Presenter = null;
			_PackageBindingSource.Dispose();
			_PackageBindingSource = null;
			_WorkingPackage = null;
		}

		#endregion

		#region Override Method

		/// <summary>
		/// Tạo tool bar cho form
		/// </summary>
		/// <param name="toolStrip">Tool bar</param>
		public override void BuildToolbar(ToolStrip toolStrip)
		{
			ToolbarManager.BuildToolbarFromSchema(toolStrip, ToolbarType.Single);
			// The toolbar is built from the schema, so the Delete state for the current package is
			// applied again afterwards.
			EnableDeleteButton();
		}

		public override void BuildLeftPanel(Control panel)
		{
			LeftPanelManager.BuildPanel((LeftPanel)panel, LeftPanelType.General, "GSMSGENLPKGS002View");
		}

		/// <summary>
		/// Hiển thị hộp thoại cảnh báo lỗi
		/// </summary>
		/// <param name="transactionError"></param>
		public override void ShowNotifyError(TransactionError transactionError)
		{
			MethodsHelper.ShowNotifyError(errProvider, this, transactionError);
		}

		#endregion

		#region Interface IBaseGSMS Implement Method

		/// <summary>
		/// Tìm kiếm gói dịch vụ
		/// </summary>
		public override void SearchData()
		{
			TabManager.LoadTabPageByID(typeof(GSMSGENLPKGS001View).FullName, "PELNEVIK.SMS.Console.View.General", null);

		}

		/// <summary>
		/// Nạp toàn bộ thông tin gói dịch vụ
		/// </summary>
		/// <param name="id">Mã gói dịch vụ cần nạp</param>
		public override void LoadData(Guid id)
		{
			WorkingProcessHelper.Show();
			WorkingPackage = _Presenter.LoadData(id);
			WorkingProcessHelper.AmountItemInPool--;
			errProvider.Clear();
			// An existing record was loaded, so it is not new and is unchanged until the user
			// edits it.
			IsCreateNew = false;
			DataChanged = false;
		}

		/// <summary>
		/// Xóa gói dịch vụ khỏi CSDL
		/// </summary>
		public override void DeleteData()
		{
			if (NotifyBoxHelper.ShowConfirm(this, ResManager.GetString(ResCategory.Common, ResName.COMMON_DELETE_CURRENT_ASK)) == NotifyResult.Yes)
			{
				WorkingProcessHelper.Show();
				_Presenter.DeletePackage();
				WorkingProcessHelper.AmountItemInPool--;
				NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, ResName.COMMON_DELETE_SUCCESS));
				CreateNew();
			}
		}

		/// <summary>
		/// Tạo mới Info mới - tạo bản sao
		/// </summary>
		public override void CopyData()
		{
			// An empty ID marks the copy as a new record and turns Delete off. The code is cleared
			// and must be typed again.
			WorkingPackage.ID = Guid.Empty;
			WorkingPackage.PackageCode = string.Empty;
			lblUserUpdate.Visible = false;
			lblUserCreate.Visible = false;
			IsCreateNew = true;
			errProvider.Clear();
			DataChanged = true;
			EnableDeleteButton();
			// Refreshes the text boxes from the changed package. False means the property set
			// itself is unchanged.
			_PackageBindingSource.ResetBindings(false);
		}

		public override string GetTabName()
		{
			return ResManager.GetString(ResCategory.Form, ResName.GSMS_GENERAL_PKGS);
		}
		#endregion

		#region Interface IGSMSGENLPKGS002View Implement Method

		/// <summary>
		/// Tạo mới toàn bộ
		/// </summary>
		public override void CreateNew()
		{
			WorkingPackage = new Package();
			errProvider.Clear();
			IsCreateNew = true;
			// Set after the setter's reset, so Save accepts an untouched new package.
			DataChanged = true;
			txtPackageCode.Focus();
		}

		/// <summary>
		/// Lưu toàn bộ thông tin từ form vào CSDL
		/// </summary>
		public override void SaveData()
		{
			// Commit edits still held in the controls into the package first, so they count toward
			// DataChanged before the check below.
			EndEditData();
			_PackageBindingSource.EndEdit();
			if (DataChanged == true)
			{
				errProvider.Clear();
				WorkingProcessHelper.Show();
				_Presenter.SaveData();
				WorkingProcessHelper.AmountItemInPool--;
				NotifyBoxHelper.ShowNotify(this, ResManager.GetString(ResCategory.Common, ResName.COMMON_SAVE_SUCCESS));
				DataChanged = false;
			}
			else
			{
				NotifyBoxHelper.ShowWarning(this, ResManager.GetString(ResCategory.Common, ResName.COMMON_SAVE_NO_DATA_CHANGED));
			}
		}
		#endregion

		#region Other Methods

		/// <summary>
		/// Kích hoạt nút Delete trên thanh Toolbar
		/// </summary>
		private void EnableDeleteButton()
		{
			bool isEnabledDelete = false;
			if (WorkingPackage != null)
			{
				// Delete is only enabled for a saved package (non-empty ID) whose isDelete equals
				// BoolStatus.NOT.
				isEnabledDelete = (WorkingPackage.ID != Guid.Empty && WorkingPackage.isDelete == (byte)((BoolStatus)BoolStatus.NOT.GetHashCode()));
			}
			ToolbarManager.EnableToolbarItem(ToolbarActionType.Delete, isEnabledDelete);
		}

		/// <summary>
		/// Cập nhật Label "Thông tin tạo" và "Thông tin cập nhật"
		/// </summary>
		private void UpdateInformation()
		{
			MethodsHelper.UpdateRecordInformation(lblUserCreate, lblUserUpdate, WorkingPackage.UserCreate, WorkingPackage.UserUpdate,
				WorkingPackage.DateCreate, WorkingPackage.DateUpdate);
		}

		private void UpdateBindingDataSource()
		{
			if (WorkingPackage != null)
			{
				// Removing before adding keeps exactly one subscription, even when the same
				// package is assigned again.
				WorkingPackage.PropertyChanged -= GSMSGENLPKGS002View_PropertyChanged;
				_PackageBindingSource.DataSource = WorkingPackage;
				WorkingPackage.PropertyChanged += GSMSGENLPKGS002View_PropertyChanged;
			}
		}

		/// <summary>
		/// Tạo DataBinding giữa đối tượng Package và các control nhập liệu
		/// </summary>
		private void BuildDataBinding()
		{
			BindingHelper.SetUpBinding(txtPackageCode, _PackageBindingSource, "Text", ColName.PackageCode);
			BindingHelper.SetUpBinding(txtPackageName, _PackageBindingSource, "Text", ColName.PackageName);
			BindingHelper.SetUpBinding(txtNote, _PackageBindingSource, "Text", ColName.Note);
		}

		/// <summary>
		/// Xử lý khi property của WorkingPackage thay đổi
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void GSMSGENLPKGS002View_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Any property change marks the form dirty. While this is false, SaveData skips the
			// save and shows a warning.
			DataChanged = true;
		}
		#endregion
	}
}
