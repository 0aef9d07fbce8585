/*
 * A property bag for one pre-alert bill row, with no behavior of its own. It holds identifiers,
 * party and agent names, port codes paired with their display text, vessel or flight, container,
 * and cargo quantities with their unit strings held separately.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    class DummyPrealertBill
    {
        public Guid BillID { get; set; }
        public string CarrierName { get; set; }
        public string CneeName { get; set; }
        public string Destination { get; set; }
        public string DestinationCode { get; set; }
        public byte? FreightTerm { get; set; }
        /// <summary>
        /// Agents are held as nullable Guid references alongside separate name strings; the two are
        /// independent properties and nothing here keeps them in step.
        /// </summary>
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
        public byte? IsMultiCont { get; set; }
        public string ShippingMark { get; set; }
        public string Description { get; set; }
        public string Pkgs { get; set; }
        /// <summary>
        /// Measurement, package quantity and weight are nullable decimals, and the units for
        /// measurement and weight live in MeasType and WgtType.
        /// </summary>
        public decimal? Meas { get; set; }
        public decimal? PkgQty { get; set; }
        public decimal? Wgt { get; set; }
        public string WgtType { get; set; }
        public string MeasType { get; set; }
    }
}
