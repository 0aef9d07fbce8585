#region Using Directives

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Print screen
    /// </summary>
    internal interface IGSMSDOCSHBLS012View : IGSMSDOCSHBLS000View
    {
        /// <summary>
        /// Get Input Date time format
        /// </summary>
        string DatetimeInputformat { get; }
    }
}
