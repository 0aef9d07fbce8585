using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// view interface
    /// </summary>
    internal interface IGSMSDOCSDOAF001View : IGSMSDOCSDOAF000View
    {
        #region properties

        /// <summary>
        /// Danh sách Hawb items
        /// </summary>
        List<HawbDetail> HawbDetailList { get; set; }
        /// <summary>
        /// Danh sách các chi phí 
        /// </summary>
        List<FreightBilling> FreightBillingList { get; set; }
        /// <summary>
        /// Container đang làm việc
        /// </summary>
        HBLCont WorkingHBLCont { get; set; }
        /// <summary>
        /// id HAWB đang dùng để copy
        /// </summary>
        Guid? hawbIDCopy { get; set; }

        /// <summary>
        /// View màn hình Ps
        /// </summary>
        IGSMSDOCSDOAF012View PrintStatusView { get; }
        /// <summary>
        /// View man hinh Sh
        /// </summary>
        IGSMSDOCSDOAF013View ShipmentHistoryView { get; }
        /// <summary>
        /// View man hinh Pa
        /// </summary>
        IGSMSDOCSDOAF011View PartiesView { get; }
        /// <summary>
        /// View màn hình F/B
        /// </summary>
        IGSMSDOCSDOAF017View FreightBillingView { get; }

        #endregion

        #region methods

        /// <summary>
        /// hiển thị dữ liệu của Routing
        /// </summary>
        void ShowRoutingData();
        #endregion
    }
}
