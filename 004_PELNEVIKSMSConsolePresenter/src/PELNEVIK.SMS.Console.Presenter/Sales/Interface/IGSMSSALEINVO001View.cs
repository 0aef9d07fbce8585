/*
 * Main contract for an invoice screen: the presenter works on the Invoice, its detail lines and
 * the FreightBilling lists being invoiced. It reads file direction, invoice type, bill-to type and
 * an optional FromTime to ToTime window. Option and History expose the IGSMSSALEINVO003View and
 * IGSMSSALEINVO004View contracts as child views.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALEINVO001View
    {
        bool IsCreateNew { get; set; }
        IGSMSSALEINVO003View Option { get; }
        IGSMSSALEINVO004View History { get; }

        RunningNumber CurrentRunningNumber { get; set; }
        Invoice WorkingInvoice { get; set; }
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> DebitDialogData { get; set; }
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> CreditDialogData { get; set; }
        List<InvoiceDetail> WorkingInvoiceDetailList { get; set; }
        List<FreightBilling> WorkingFreightBillingList { get; set; }
        List<FreightBillingDetail> WorkingFrtDetailList { get; set; }
        List<FreightBilling> SelectedFreightBillingList { get; set; }
        /// <summary>
        /// SelectedFreightBillingDetailList has only a getter while SelectedFreightBillingList can
        /// be set, so a presenter can replace the selected billings but not this detail list.
        /// </summary>
        List<FreightBillingDetail> SelectedFreightBillingDetailList { get; }
        FileRoutingType FileDirection { get; }
        Invoice_Type InvoiceType { get; }
        Invoice_BillTo BillToType { get; }
        DateTime? FromTime { get; }
        DateTime? ToTime { get; }
        bool DataChanged { get; set; }
    }
}
