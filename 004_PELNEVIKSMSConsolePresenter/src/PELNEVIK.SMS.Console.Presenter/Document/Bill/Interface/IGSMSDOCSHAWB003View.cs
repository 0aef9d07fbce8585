using System;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    using File = PELNEVIK.SMS.Entity.GSMS.File;
    /// <summary>
    /// HAWB quick add interface
    /// </summary>
    internal interface IGSMSDOCSHAWB003View : IGSMSDOCSHAWB000View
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
        /// Nhập shipmt code 
        /// </summary>
        string ShipmentCode { get; set; }

        #endregion
    }
}
