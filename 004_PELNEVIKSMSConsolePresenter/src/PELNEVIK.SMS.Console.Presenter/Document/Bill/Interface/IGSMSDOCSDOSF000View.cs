using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// general interface for other screens that related to module Delivery Order Sea 
    /// </summary>
    internal interface IGSMSDOCSDOSF000View
    {
        #region properties
        
        /// <summary>
        /// Shipment đang làm việc
        /// </summary>
        HBL WorkingHBL { get; set; }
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
        /// <summary>
        /// Data Backup
        /// </summary>
        string BackupData { get; set; }
        #endregion

    }
}
