namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// HAWB Main
    /// </summary>
    internal interface IGSMSDOCSHAWB005View : IGSMSDOCSHAWB000View
    {
        #region properties
        /// <summary>
        /// Shipper có phải là Unreg hay không
        /// </summary>
        bool NonRegShipper { get; set; }
        /// <summary>
        /// Act Shipper có phải là Unreg hay không
        /// </summary>
        bool NonRegActualShipper { get; set; }
        /// <summary>
        /// Bill To có phải là Unreg hay không
        /// </summary>
        bool NonRegBillTo { get; set; }

        /// <summary>
        /// Cnee có phải là Unreg hay không
        /// </summary>
        bool NonRegCnee { get; set; }
        /// <summary>
        /// Act Cnee có phải là Unreg hay không
        /// </summary>
        bool NonRegActualCnee { get; set; }

        /// <summary>
        /// Act Shpr same as Shipper 
        /// </summary>
        bool SameAs_ActualShipper { get; }

        /// <summary>
        /// Bill To same as Shipper
        /// </summary>
        bool SameAs_BillTo { get; }

        /// <summary>
        /// Act Cnee same as Cnee
        /// </summary>
        bool SameAs_ActualCnee { get; }

        /// <summary>
        /// Notify1 same as Cnee
        /// </summary>
        bool SameAs_Notify1 { get; }

        /// <summary>
        /// Notify2 same as Cnee
        /// </summary>
        bool SameAs_Notify2 { get; }

        #endregion
    }
}
