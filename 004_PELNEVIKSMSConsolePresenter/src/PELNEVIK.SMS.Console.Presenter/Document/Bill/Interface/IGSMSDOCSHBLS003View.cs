namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-DGA screen
    /// </summary>
    internal interface IGSMSDOCSHBLS003View : IGSMSDOCSHBLS000View
    {
        /// <summary>
        /// Each NonReg flag is settable, while the SameAs flags below are get-only.
        /// </summary>
        bool NonRegShipper { get; set; }

        bool NonRegActualShipper { get; set; }

        bool NonRegBillTo { get; set; }

        bool NonRegCnee { get; set; }

        bool NonRegActualCnee { get; set; }

        /// <summary>
        /// Get Value indicate that Actual Shipper is same as Shipper
        /// </summary>
        bool ActualShipperSameAsShipper { get; }

        /// <summary>
        /// Get Value indicate that BillTo is same as Shipper
        /// </summary>
        bool BilltoSameAsShipper { get; }

        /// <summary>
        /// Get Value indicate that Actual Cnee is same as Cnee
        /// </summary>
        bool ActualCneeSameAsCnee { get; }

        /// <summary>
        /// Notify1 is compared with Cnee. The Actual Shipper and BillTo flags are compared with
        /// Shipper.
        /// </summary>
        bool Notify1SameAsCnee { get; }
    }
}
