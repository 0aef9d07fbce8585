namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Parties screen
    /// </summary>
    internal interface IGSMSDOCSHBLS021View : IGSMSDOCSHBLS000View
    {
        /// <summary>
        /// Get the value indicate handling is check or not
        /// </summary>
        bool NonHandling { get; }

        /// <summary>
        /// Get the value indicate Nomination is check or not
        /// </summary>
        bool NonNomination { get; }

        /// <summary>
        /// Get the value indicate Delivery is check or not
        /// </summary>
        bool NonDelivery { get; }

        /// <summary>
        /// Get the value indicate colloader is check or not
        /// </summary>
        bool NonColoader { get; }

        /// <summary>
        /// Get the value indicate Carrier is check or not
        /// </summary>
        bool NonCarrier { get; }
    }
}
