/*
 * Declared public, unlike the other views here, which default to internal; holds an Invoice with
 * its detail lines, running number, create-new and data-changed flags and a BackupData string, and
 * IGSMSSALEINVO001View exposes it as Option.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    public interface IGSMSSALEINVO003View
    {
        List<InvoiceDetail> WorkingInvoiceDetailList { get; set; }
        Invoice WorkingInvoice { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
        String BackupData { get; set; }
    }
}
