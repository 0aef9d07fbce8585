using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// F/B View
    /// </summary>
    internal interface IGSMSDOCSHAWB017View
    {
        #region properties
        /// <summary>
        /// Danh sách HAWB F/B
        /// </summary>
        List<HawbFrtShow> HawbFrtShowList { get; }

        /// <summary>
        /// HawbFrtShow đang sử dụng
        /// </summary>
        HawbFrtShow WorkingHawbFrtShow { get; }

        /// <summary>
        /// HAWB đang làm việc
        /// </summary>
        Hawb WorkingHawb { get; }

        /// <summary>
        /// Đã có thay đổi trên màn hình này hay không?
        /// </summary>
        bool DataChanged { get; }
        #endregion
    }
}
