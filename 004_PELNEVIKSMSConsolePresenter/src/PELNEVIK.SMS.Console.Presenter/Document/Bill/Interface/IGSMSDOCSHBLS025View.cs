/*
 * Exposes the shipment history record being edited, which callers may replace, plus read-only
 * access to the owning HBL, a Booking and a change flag.
 */
#region Using Directives

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Shipment Histor Dialog screen
    /// </summary>
    internal interface IGSMSDOCSHBLS025View
    {
        ShipmentHistory WorkingShipmentHistory { get; set; }
        bool DataChanged { get; }
        HBL WorkingHBL { get; }
        /// <summary>
        /// The alias above makes Booking mean the entity here, not the sibling Document.Booking
        /// namespace.
        /// </summary>
        Booking SelectedBooking { get; }
    }
}
