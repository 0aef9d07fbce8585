/*
 * Couples a working file history record with its file, a FileCont and an unsaved-changes flag.
 */
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE005View
    {
        FileHistory WorkingFileHistory { get; set; }
        PELNEVIK.SMS.Entity.GSMS.File WorkingFile { get; set; }
        bool DataChanged { get; set; }

        FileCont WorkingFileCont { get;set; }
    }
}
