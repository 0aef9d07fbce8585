using System;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// HAWB quick add interface
    /// </summary>
    internal interface IGSMSDOCSDOAF003View : IGSMSDOCSDOAF000View 
    {
        #region properties

        /// <summary>
        /// id HAWB đang dùng để copy
        /// </summary>
        Guid? hawbIDCopy { get; set; }
        /// <summary>
        /// AutoFill File
        /// </summary>
        File AutoFillFile { get; set; }
        /// <summary>
        /// Nhập shipment code
        /// </summary>
        string ShipmentCode { get; set; }

        #endregion
    }
}
