/*
 * Base view contract inherited by IGSMSSALEFRBL001View and IGSMSSALEFRBL003View, so both must
 * supply these members too. A presenter reads and replaces the working FreightBilling, its billing
 * and detail lists and the selected file and document headers. Billing range, file direction,
 * document type, shipment type and shipment code are read-only inputs from the view.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEFRBL000View
    {
        FreightBilling WorkingFreightBilling { get; set; }
        List<FreightBilling> WorkingFreightBillingList { get; set; }
        List<FreightBillingDetail> WorkingFreightBillingDetailList { get; set; }
        DocumentHeader SelectedFile { get; set; }
        DocumentHeader SelectedDoc { get; set; }
        FrtBilling_Range BillingRange { get; }
        FileRoutingType FileDirection { get; }
        DocumentType DocType { get; }
        DocumentShipmentType ShipmentType { get; }
        string ShipmentCode { get; }
        bool DataChanged { get; set; }
    }
}
