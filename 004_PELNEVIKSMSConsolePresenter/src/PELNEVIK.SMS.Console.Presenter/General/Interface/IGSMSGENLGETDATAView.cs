/*
 * Progress channel: a settable ReportProgressPercentage and a CancellationPending flag that
 * implementers expose read-only.
 */
using System;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLGETDATAView
    {
        int ReportProgressPercentage { get; set; }
        bool CancellationPending { get; }
    }
}
