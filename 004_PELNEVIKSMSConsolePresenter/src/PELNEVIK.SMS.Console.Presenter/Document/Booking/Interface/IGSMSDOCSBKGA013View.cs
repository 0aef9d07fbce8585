/*
 * Dialog contract holding the booking history entry being edited, its Booking and a settable
 * DataChanged flag.
 */
#region Using Directives

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Shipment History Dialog screen
    /// </summary>
    internal interface IGSMSDOCSBKGA013View
    {
        BookingHistory WorkingBookingHistory { get; set; }
        Entity.GSMS.Booking WorkingBooking { get; set; }
        bool DataChanged { get; set; }
    }
}
