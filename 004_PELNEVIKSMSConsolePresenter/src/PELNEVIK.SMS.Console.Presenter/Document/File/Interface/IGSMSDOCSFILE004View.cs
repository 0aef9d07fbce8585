/*
 * Holds only the working file; IGSMSDOCSFILE001View exposes a view of this type as HistoryView.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE004View
    {
        PELNEVIK.SMS.Entity.GSMS.File WorkingFile { get; set; }

    }

}
