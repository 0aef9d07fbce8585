/*
 * Search-form contract for billings. The presenter reads direction, document type, billing range,
 * shipment code and a fixed FromDate to ToDate span, and can read or write the import flag, file,
 * document and bill-to identity and two boolean filters. The IDs are nullable Guids kept apart
 * from their code and name strings.
 */
using System;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALEFRBL002View
    {
        DocumentType DocType { get; }
        FileRoutingType FileDirection { get; }
        FrtBilling_Range BillingRange { get; }
        bool isImport { get; set; }
        Guid? FileID { get; set; }
        string FileNo { get; set; }
        Guid? DocID { get; set; }
        string DocNo { get; set; }
        Guid? BillToID { get; set; }
        string BillToCode { get; set; }
        string BillToName { get; set; }
        string ShipmentCode { get; }
        DateTime FromDate { get; }
        DateTime ToDate { get; }
        bool OnlyUnpaidFee { get; set; }
        bool OnlyMarkCancel { get; set; }
    }
}
