using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Quản lý Sending History View
    /// </summary>
    internal interface IGSMSDOCSDOSF018View
    {
        #region method
        /// <summary>
        /// Hbl đang làm việc
        /// </summary>
        HBL WorkingHBL { get; set; }
        /// <summary>
        /// The contact record held next to WorkingHBL. It can be replaced independently.
        /// </summary>
        Contact WorkingContact { get; set; }
        /// <summary>
        /// The sending-history record. Its setter is independent of WorkingHBL and WorkingContact.
        /// </summary>
        SendingHistory WorkingSending{ get; set; }
        #endregion method
    }
}
