#region Using Directives

using System;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Shipment History screen
    /// </summary>
    internal interface IGSMSDOCSBKGR011View
    {
        /// <summary>
        /// Does not derive from the header contract. WorkingBookingRequest is its only member.
        /// </summary>
        BookingRequest WorkingBookingRequest { get; set; }
    }
}
