using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// View màn hình F/B
    /// </summary>
    internal interface IGSMSDOCSDOSF017View
    {
        #region method
        /// <summary>
        /// Hbl đang làm việc
        /// </summary>
        HBL WorkingHBL { get; set; }
        #endregion method
    }
}
