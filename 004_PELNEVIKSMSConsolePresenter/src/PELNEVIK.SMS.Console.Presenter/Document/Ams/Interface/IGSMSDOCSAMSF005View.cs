namespace PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface
{
    /// <summary>
    /// DO_manifest_detail view interface
    /// </summary>
    internal interface IGSMSDOCSAMSF005View : IGSMSDOCSAMSF000View
    {
        /// <summary>
        /// Thời gian đúng nhập
        /// </summary>
        string DatetimeInputformat { get; }
    }
}
