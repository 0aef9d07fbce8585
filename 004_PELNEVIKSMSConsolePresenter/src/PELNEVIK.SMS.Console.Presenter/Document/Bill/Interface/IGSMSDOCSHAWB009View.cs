using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// HAWB Detail Interface
    /// </summary>
    internal interface IGSMSDOCSHAWB009View
    {
        #region properties

        /// <summary>
        /// Danh sách HAWB Items
        /// </summary>
        List<HawbDetail> HAWBDetailList { get; set; }

        /// <summary>
        /// HAWB Item đang được xử lý
        /// </summary>
        HawbDetail WorkingHAWBDetail { get; set; }
        /// <summary>
        /// HAWB  đang làm
        /// </summary>
        Hawb WorkingHAWB { get; set; }
        /// <summary>
        /// HAWBCont đang làm việc
        /// </summary>
        HBLCont WorkingHBLCont { get; set; }
        /// <summary>
        /// dữ liệu có thây đổi hay không
        /// </summary>
        bool DataChanged { get; set; }
        /// <summary>
        /// có phải tạo mới không
        /// </summary>
        bool IsCreateNew { get; set; }

        #endregion

    }
}
