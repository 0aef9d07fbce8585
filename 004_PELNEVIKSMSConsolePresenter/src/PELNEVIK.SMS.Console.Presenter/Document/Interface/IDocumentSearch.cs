/*
 * Search view contract for document headers. It holds a grid data source beside a full data
 * source, a document type array, and routing, moving, shipment and booking type filters. It also
 * has an ETD range, a read-only file ID and search inputs, and a ReturnObject for the chosen
 * result.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IDocumentSearch
    {
        List<DocumentHeader> GridDataSource { get; set; }
        List<DocumentHeader> DataSource { get; set; }
        DocumentType[] DocType { get; set; }
        byte? RoutingType { get; set; }
        byte? SearchField { get; }
        string SearchValue { get; }
        Object ReturnObject { get; set; }
        byte? MovingType { get; set; }
        byte? ShipmentType { get; set; }
        byte? BookingType { get; set; }
        DateTime? ETDFrom { get; set; }
        DateTime? ETDTo { get; set; }
        Guid FileID { get; }
        string GridID { get; set; }
    }
}
