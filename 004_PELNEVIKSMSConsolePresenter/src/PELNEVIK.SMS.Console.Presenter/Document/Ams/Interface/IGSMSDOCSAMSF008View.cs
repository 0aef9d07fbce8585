using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface
{
    /// <summary>
    /// DO_manifest_cargo
    /// </summary>
    internal interface IGSMSDOCSAMSF008View
    {
        #region properties

        /// <summary>
        /// Container đang làm việc
        /// </summary>
        AMSDetail WorkingAMSDetail { get; set; }
        /// <summary>
        /// Gói hàng đang làm việc
        /// </summary>
        AMSCargoDetail WorkingAMSCargoDetail { get; set; }
        /// <summary>
        /// Danh sách toàn bộ container
        /// </summary>
        List<AMSDetail> AMSDetailList { get; set; }
        /// <summary>
        /// Danh sách gói hàng
        /// </summary>
        List<AMSCargoDetail> AMSCargoDetailList { get; set; }
        /// <summary>
        /// The cargo sub-detail rows. It is declared separately from the list for new or updated
        /// rows below.
        /// </summary>
        List<AMSCargoSubDetail> AMSCargoSubDetailList { get; set; }
        /// <summary>
        /// This list and AMSCargoSubDetailList both have setters, so either can be replaced as a
        /// whole. Nothing in this interface keeps the two in step.
        /// </summary>
        List<AMSCargoSubDetail> AMSCargoSubDetailListForNewOrUpdate { get; set; }
        /// <summary>
        /// Only a getter is declared. Callers can add, remove or change entries through this
        /// interface but cannot replace the dictionary itself.
        /// </summary>
        Dictionary<Guid, List<AMSCargoSubDetail>> ListCargoSubDetailNeedToSaveOrUpdate { get; }
        /// <summary>
        /// AMS đang làm việc
        /// </summary>
        AMS WorkingAMS { get; set; }
        /// <summary>
        /// ID của dòng đang được chọn
        /// </summary>
        Guid AMSCargoDetailID { get; set; }
        /// <summary>
        /// Dữ liệu có thay đổi không
        /// </summary>
        bool DataChanged { get; set; }
        /// <summary>
        /// Có phải tạo mới không?
        /// </summary>
        bool IsCreateNew { get; set; }

        #endregion

    }
}
