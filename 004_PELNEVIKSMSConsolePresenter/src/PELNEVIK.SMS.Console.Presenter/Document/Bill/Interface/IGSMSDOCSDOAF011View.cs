namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Delivery Order Air Export Parties View
    /// </summary>
    internal interface IGSMSDOCSDOAF011View : IGSMSDOCSDOAF000View 
    {
        /// <summary>
        /// Có phải là Unreg hay không ?
        ///- Handling Agent
        /// </summary>
        bool NonHandling { get; }

        /// <summary>
        /// có phải là Unreg hay không
        /// Global Nomination
        /// </summary>
        bool NonNomination { get; }

        /// <summary>
        /// có phải là Unreg hay không
        /// Coloader
        /// </summary>
        bool NonColoader { get; }

        /// <summary>
        /// có phải là Unreg hay không
        /// -Carrier
        /// </summary>
        bool NonCarrier { get; }

        /// <summary>
        /// có phải là Unreg hay không
        /// Delivery Agent
        /// </summary>
        bool NonDelivery { get; }

    }
}
