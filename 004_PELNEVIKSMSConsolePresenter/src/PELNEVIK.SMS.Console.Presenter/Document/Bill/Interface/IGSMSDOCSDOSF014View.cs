using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// This interface does not extend IGSMSDOCSDOSF000View, so it declares WorkingHBL and
    /// DataChanged itself and has no IsCreateNew.
    /// </summary>
    internal interface IGSMSDOCSDOSF014View
    {
        #region properties
        /// <summary>
        /// Doi tuong đang thao tac
        /// </summary>
        ShipmentHistory WorkingShipmentHistory { get; set; }
        /// <summary>
        /// dữ liệu có thay đổi hay không
        /// </summary>
        bool DataChanged { get; set; }
        
        /// <summary>
        /// HBL đang làm
        /// </summary>
        HBL WorkingHBL { get; set; }
        #endregion
    }
}
