/*
 * Search contract with a reference number, an optional SOA date range, a nullable direction,
 * transaction text and partner and settled-by strings, with a DummySOA list alongside. Partner and
 * settled-by are plain strings here, not Contact objects as in IGSMSSALESOAX000View.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALESOAX002View
    {
        string RefNo { get; set; }
        DateTime? SOADateFm { get; set; }
        DateTime? SOADateTo { get; set; }
        Byte? Direction { get; set; }
        string Transaction { get; set; }
        string SelectedPartner { get; set; }
        string SelectedSettledBy { get; set; }
        List<DummySOA> WorkingSOAList { get; set; }
    }
}
