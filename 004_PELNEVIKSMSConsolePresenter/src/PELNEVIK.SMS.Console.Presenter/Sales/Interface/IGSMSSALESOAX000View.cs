/*
 * Base contract inherited by IGSMSSALESOAX001View. It holds a working SOA, selected bill-to and
 * settled-by Contacts, DummyInvoice and SOADetail lists, and create-new and data-changed flags.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALESOAX000View
    {
        // Props
        SOA WorkingSOA { get; set; }
        bool DataChanged { get; set; }
        Contact SelectedBillTo { get; set; }
        Contact SelectedSettledBy { get; set; }
        List<DummyInvoice> WorkingInvoiceList { get; set; }
        List<SOADetail> WorkingSOADetailList { get; set; }
        bool IsCreateNew { get; set; }
    }
}
