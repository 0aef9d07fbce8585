/*
 * Flat data holder for one manifest row, combining bill, detail and cargo values with their
 * display texts; it has only auto-properties and no behaviour.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    /// <summary>
    /// Manifest Main
    /// </summary>
    internal class DummyManifestBill
    {
        /// <summary>
        /// BillID is the one non-nullable key, so every row has a bill value (Guid.Empty if never
        /// set), while the detail and cargo keys can be null when those parts are absent.
        /// </summary>
        public Guid BillID { get; set; }
        public Guid? DetailID { get; set; }
        public Guid? DetailBillID { get; set; }
        public Guid? CargoID { get; set; }
        public Guid? CargoBillID { get; set; }
        public Guid? CargoDetailID { get; set; }
        public string CarrierName { get; set; }
        public string CneeName { get; set; }
        public string Destination { get; set; }
        public string DestinationCode { get; set; }
        /// <summary>
        /// FreightTerm is kept as a nullable byte, with StrFreightTerm beside it as a separate
        /// string property; ShipmentType and StrShipmentType follow the same pairing.
        /// </summary>
        public Byte? FreightTerm { get; set; }
        public string StrFreightTerm { get; set; }
        public Guid? HandlingAgent { get; set; }
        public string HandlingAgentName { get; set; }
        public Guid? NominationAgent { get; set; }
        public string NominationAgentName { get; set; }
        public string HBLHawbNo { get; set; }
        public string DischargingPort { get; set; }
        public string MBL { get; set; }
        public string NotifyPartyName1 { get; set; }
        public string POLCode { get; set; }
        public string POLText { get; set; }
        public string PODlvrCode { get; set; }
        public string PODlvrText { get; set; }
        public string PODCode { get; set; }
        public string PODText { get; set; }
        public string ShipperName { get; set; }
        public string VoyBy { get; set; }
        public string VslFlight { get; set; }
        public string Container { get; set; }
        public string ContNumber { get; set; }
        public string ContSize { get; set; }
        /// <summary>
        /// IsMultiCont is a nullable byte, not a bool.
        /// </summary>
        public byte? IsMultiCont { get; set; }
        public string ShippingMark { get; set; }
        public string Description { get; set; }
        public Byte? ShipmentType { get; set; }
        public string StrShipmentType { get; set; }
        public string Pkgs { get; set; }
        /// <summary>
        /// The bill-level quantities here and the Cargo-prefixed ones below are separate nullable
        /// decimals; nothing in this class ties them together.
        /// </summary>
        public Decimal? Meas { get; set; }
        public Decimal? PkgQty { get; set; }
        public Decimal? Wgt { get; set; }
        public string WgtType { get; set; }
        public string MeasType { get; set; }
        public decimal? CargoPkgQty { get; set; }
        public decimal? CargoWeight { get; set; }
        public decimal? CargoVolumn { get; set; }
        public string DetailCarrierSealNo { get; set; }
    }
}
