namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Manage HAWB Parties view 
    /// </summary>
    internal interface IGSMSDOCSHAWB011View : IGSMSDOCSHAWB000View
    {
        /// <summary>
        /// có phải là Unreg hay không ?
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
        /// -Delivery Agent
        /// </summary>
        bool NonDelivery { get; }

        /// <summary>
        /// có phải là Unreg hay không
        /// Coloader
        /// </summary>
        bool NonColoader { get; }

        /// <summary>
        /// có phải là Unreg hay không
        /// Carrier
        /// </summary>
        bool NonCarrier { get; }
    }
}
