/*
 * Receipt screen contract. The presenter edits a Receipt, its ReceiptDetail and ReceiptDetailCurr
 * lists and the FreightBilling lists they draw on. A document, an Invoice or an SOA can be held as
 * the selected source, and the debit and credit dialog tuples use the shared three-list shape.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System.Collections.Generic;
using System;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP001View
    {
        RunningNumber CurrentRunningNumber { get; set; }
        Receipt WorkingReceipt { get; set; }
        bool NonregChecked { get; set; }
        List<FreightBilling> WorkingFreightBillingList { get; set; }
        List<FreightBillingDetail> WorkingFreightBillingDetailList { get; set; }
        List<ReceiptDetail> WorkingReceiptDetailList { get; set; }
        List<ReceiptDetailCurr> WorkingReceiptDetailCurrList { get; set; }
        bool DataChanged { get; set; }
        DocumentHeader SelectedDoc { get; set; }
        Invoice SelectedInvoice { get; set; }
        SOA SelectedSOA { get; set; }
        /// <summary>
        /// WorkingBook is typed object, as in the IGSMSSALERECP012 to 018 views, so callers must
        /// cast it; objectType is a plain int whose meaning is not defined here.
        /// </summary>
        object WorkingBook { get; set; }
        bool IsCreateNew { get; set; }
        int objectType { get; set; }
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> DebitDialogData { get; set; }
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> CreditDialogData { get; set; }
    }
}
