using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// View màn hình F/B
    /// </summary>
    internal interface IGSMSDOCSDOAF017View
    {
        #region method
        /// <summary>
        /// Hawb đang làm việc
        /// </summary>
        Hawb WorkingHAWB { get; set; }
        #endregion method
    }
}
