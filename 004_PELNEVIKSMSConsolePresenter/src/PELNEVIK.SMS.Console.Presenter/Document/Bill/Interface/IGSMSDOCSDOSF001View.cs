using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// view interface
    /// </summary>
    internal interface IGSMSDOCSDOSF001View : IGSMSDOCSDOSF000View
    {
        #region properties

        /// <summary>
        /// id hawb đang sử dụng để copy
        /// </summary>
        Guid? hblIDCopy { get; set; }
        /// <summary>
        /// Danh sách HBL items
        /// </summary>
        List<HBLDetail> WorkingHBLDetailList { get; set; }
        /// <summary>
        /// Danh sách các chi phí 
        /// </summary>
        List<FreightBilling> FreightBillingList { get; set; }
        /// <summary>
        /// Danh sách hàng hóa
        /// </summary>
        List<HBLCargoDetail> WorkingHBLCargoDetailList { get; set; }
        /// <summary>
        /// Danh sách container
        /// </summary>
        List<HBLContDetail> WorkingHBLContDetailList { get; set; }
        /// <summary>
        /// Container đang làm việc.
        /// </summary>
        List<HBLContType> WorkingHBLContTypeList { get; set; }
        /// <summary>
        /// Container đang làm việc
        /// </summary>
        HBLCont WorkingHBLCont { get; set; }
        /// <summary>
        /// View man hinh Atl
        /// </summary>
        IGSMSDOCSDOSF016View AttachedList { get; }
        /// <summary>
        /// View man hinh Pa
        /// </summary>
        IGSMSDOCSDOSF011View PartiesView { get; }
        /// <summary>
        /// View man hinh Sh
        /// </summary>
        IGSMSDOCSDOSF013View ShipmentHistoryView { get; }
        /// <summary>  
        /// View man hinh Ps
        /// </summary>
        IGSMSDOCSDOSF012View PrintStatusView { get; }

        /// <summary>
        /// View màn hình F/B
        /// </summary>
        IGSMSDOCSDOSF017View FreightBillingView { get; }
        /// <summary>
        /// Danh sách dự liệu gửi email
        /// </summary>
        List<Object> ObjListDataForEmail { get; set; }

        #endregion


    }
}
