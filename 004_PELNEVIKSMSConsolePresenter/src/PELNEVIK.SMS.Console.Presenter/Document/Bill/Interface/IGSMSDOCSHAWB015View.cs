using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// This interface does not extend IGSMSDOCSHAWB000View, so it declares WorkingHAWB and
    /// DataChanged itself and has no IsCreateNew.
    /// </summary>
    internal interface IGSMSDOCSHAWB015View
    {
        #region properties
        /// <summary>
        /// Doi tuong đang thao tac
        /// </summary>
        HawbHistory WorkingHAWBHistory { get; set; }
        /// <summary>
        /// dữ liệu có thay đổi hay không
        /// </summary>
        bool DataChanged { get; set; }
        
        /// <summary>
        /// HAWB đang làm
        /// </summary>
        Hawb WorkingHAWB { get; set; }
        #endregion
    }
}
