/*
 * Base telex release contract. It holds the working release and its detail list, the related file,
 * new-record and changed flags, and the running number in use.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSTLRL000View
    {
        List<TelexReleaseDetail> TelexReleaseDetailList { get; set; }

        TelexRelease WorkingTelexRelease { get; set; }
        PELNEVIK.SMS.Entity.GSMS.File File { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
    }
}
