namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Parties screen
    /// </summary>
    internal interface IGSMSDOCSBKGA005View : IGSMSDOCSBKGA000View
    {
        /// <summary>
        /// Get Value indicate that Booker is the same with Shipper
        /// </summary>
        bool SameAsBooker { get; }

        /// <summary>
        /// These are get-only like SameAsBooker, so the presenter can only read them.
        /// </summary>
        bool NonBook { get; }

        bool NonShipper { get; }

        bool NonCnee { get; }
    }
}
