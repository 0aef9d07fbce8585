namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Delivery Order air Export Main
    /// </summary>
    internal interface IGSMSDOCSDOAF005View : IGSMSDOCSDOAF000View
    {
        #region properties

        /// <summary>
        /// Parties có phải là Unreg hay không
        /// Consignee
        /// </summary>
        bool NonRegCnee { get; }
        
        /// <summary>
        /// Parties có phải là Unreg hay không
        /// Act Consignee
        /// </summary>
        bool NonRegActualCnee { get; set; }

        /// <summary>
        /// Parties có phải là Unreg hay không
        /// Bill To
        /// </summary>
        bool NonRegBillTo { get; set; }

        /// <summary>
        /// Act Consignee same as Consignee
        /// </summary>
        bool ActualSameAsCnee { get; }

        /// <summary>
        /// Bill To same as Consignee
        /// </summary>
        bool BillToSameAsCnee { get; }

        /// <summary>
        /// Notify 1 same as Consignee
        /// </summary>
        bool Notify1SameAsCnee { get; }

        /// <summary>
        /// Notify 2 same as Consignee
        /// </summary>
        bool Notify2SameAsCnee { get; }

        #endregion
    }
}
