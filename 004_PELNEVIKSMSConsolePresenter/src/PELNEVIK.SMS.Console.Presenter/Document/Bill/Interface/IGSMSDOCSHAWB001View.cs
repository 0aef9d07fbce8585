using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// view interface
    /// </summary>
    internal interface IGSMSDOCSHAWB001View : IGSMSDOCSHAWB000View
    {
        #region properties

        /// <summary>
        /// View man hinh Pa
        /// </summary>
        IGSMSDOCSHAWB011View PartiesView { get; }
        /// <summary>
        /// View man hinh Sh
        /// </summary>
        IGSMSDOCSHAWB013View ShipmentHistoryView { get; }
        /// <summary>  
        /// View man hinh Ps
        /// </summary>
        IGSMSDOCSHAWB012View PrintStatusView { get; }
        /// <summary>
        /// View màn hình F/B
        /// </summary>
        IGSMSDOCSHAWB019View FreightBillingView { get; }
        /// <summary>
        /// Danh sách Hawb items
        /// </summary>
        List<HawbDetail> WorkingHawbDetailList { get; set; }
        /// <summary>
        /// Danh sách HawbFrtShow item
        /// </summary>
        List<HawbFrtShow> WorkingHawbFrtShowList { get; set; }
        /// <summary>
        /// Container đang làm việc
        /// </summary>
        HBLCont WorkingHBLCont { get; set; }
        /// <summary>
        /// id HAWB đang dùng để copy
        /// </summary>
        Guid? hawbIDCopy { get; set; }

        #endregion

        #region methods

        /// <summary>
        /// Thực hiện phục hồi lại dữ liệu khi thoát Main mà không Save
        /// </summary>
        void RestoreData();
        #endregion
    }
}
