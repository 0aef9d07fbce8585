/*
 * Read-only view contract giving a presenter a FreightBilling list, an optional file ID with its
 * number, optional Etd and Eta dates, VslFlight text and a list of Guids.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSLOCATION003View
    {
        List<FreightBilling> ListFee { get; }
        Guid? FileID { get; }
        string FileNo { get; }
        DateTime? Etd { get; }
        DateTime? Eta { get; }
        string VslFlight { get; }
        List<Guid> ListId { get; }
    }
}
