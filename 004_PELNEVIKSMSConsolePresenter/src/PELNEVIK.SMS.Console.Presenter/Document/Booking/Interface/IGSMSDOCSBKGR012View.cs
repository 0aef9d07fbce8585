/*
 * History dialog contract for a booking request: the BookingHistory entry being edited, its
 * BookingRequest and a settable DataChanged flag.
 */
#region Using Directives

using System;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Shipment History Dialog screen
    /// </summary>
    internal interface IGSMSDOCSBKGR012View
    {
        BookingHistory WorkingBookingHistory { get; set; }
        BookingRequest WorkingBookingRequest { get; set; }
        bool DataChanged { get; set; }
    }
}
