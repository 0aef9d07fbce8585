/*
 * Base file view contract holding the working file, change and new-record flags, and the running
 * number in use.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE000View
    {
        PELNEVIK.SMS.Entity.GSMS.File WorkingFile { get; set; }

        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }

        PELNEVIK.SMS.Entity.GSMS.RunningNumber CurrentRunningNo { get; set; }
    }
}
