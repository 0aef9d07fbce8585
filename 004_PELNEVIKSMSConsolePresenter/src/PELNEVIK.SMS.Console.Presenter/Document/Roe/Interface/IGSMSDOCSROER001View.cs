/*
 * Exposes a working ROEReportCurrency record with settable IsCreateNew and IsDataChanged flags.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface
{
    interface IGSMSDOCSROER001View
    {
        ROEReportCurrency WorkingRoeReport { get; set; }
        bool IsCreateNew { get; set; }
        bool IsDataChanged { get; set; }

    }
}
