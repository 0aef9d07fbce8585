using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// general interface for other screens that related to module Delivery Order Air Export
    /// </summary>
    internal interface IGSMSDOCSDOAF000View
    {
        #region properties
        
        /// <summary>
        /// Shipment đang làm việc
        /// </summary>
        Hawb WorkingHAWB { get; set; }
        /// <summary>
        /// RunningNumber
        /// </summary>
        RunningNumber CurrentRunningNumber { get; set; }
        /// <summary>
        /// Có phải tạo mới không?
        /// </summary>
        bool IsCreateNew { get; set; }
        /// <summary>
        /// Dữ liệu có thay đổi không?
        /// </summary>
        bool DataChanged { get; set; }


        #endregion

        #region ChuKy
        /// <summary>
        /// Data Backup
        /// </summary>
        string BackupData { get; set; }
        #endregion

    }
}
