using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// HBL quick add interface
    /// </summary>
    internal interface IGSMSDOCSDOSF002View : IGSMSDOCSDOSF000View
    {
        #region properties
        
        /// <summary>
        /// Id hbl đang dùng để copy
        /// </summary>
        Guid? hblIDCopy { get; set; }
        /// <summary>
        /// Nhập shipmt code 
        /// </summary>
        string ShipmentCode { get; set; }

        #endregion
    }
}
