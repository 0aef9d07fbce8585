#region Using Directives

using System;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Shipment History screen
    /// </summary>
    internal interface IGSMSDOCSBKGA012View 
    {
        /// <summary>
        /// Booking is qualified as Entity.GSMS.Booking so that it does not resolve to the
        /// Document.Booking namespace.
        /// </summary>
        Entity.GSMS.Booking WorkingBooking { get; set; }
    }
}
