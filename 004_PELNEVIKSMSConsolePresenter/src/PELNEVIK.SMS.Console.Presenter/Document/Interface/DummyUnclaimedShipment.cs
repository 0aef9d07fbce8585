/*
 * Holds one unclaimed shipment row as settable properties, with no behaviour of its own. It groups
 * the handling agent, file and HBL/HAWB number, consignee and shipper, vessel and port, cargo
 * measures, service, freight term and document fields.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal class DummyUnclaimedShipment
    {
        /// <summary>
        /// ID and DateCreate are the only non-nullable value types here, so they read as Guid.Empty
        /// and DateTime.MinValue when unset; every other Guid, number and date is nullable and
        /// stays null until assigned.
        /// </summary>
        public System.Guid ID { get; set; }
        public System.Nullable<System.Guid> HandlingAgentID { get; set; }
        public System.String HandlingAgentCode { get; set; }
        public System.String HandlingAgentName { get; set; }
        public System.Nullable<System.Guid> FileID { get; set; }
        public System.String FileNo { get; set; }
        public System.String HBLHawbNo { get; set; }
        public System.Nullable<System.Guid> CneeID { get; set; }
        public System.String CneeCode { get; set; }
        public System.String CneeName { get; set; }
        public System.String CneeAddress { get; set; }
        public System.Nullable<System.Guid> ShipperID { get; set; }
        public System.String ShipperCode { get; set; }
        public System.String ShipperName { get; set; }
        public System.String ShipperAddress { get; set; }
        public System.String VesselVoyFlight { get; set; }
        public System.Nullable<System.Guid> DischargingPortId { get; set; }
        public System.String DischargingPort { get; set; }
        public System.String CFSTerminal { get; set; }
        public System.Nullable<System.DateTime> ETA1 { get; set; }
        /// <summary>
        /// Pkgs is held as text, while Wgt and Meas are nullable decimals.
        /// </summary>
        public System.String Pkgs { get; set; }
        public System.Nullable<System.Decimal> Wgt { get; set; }
        public System.Nullable<System.Decimal> Meas { get; set; }
        public System.String ServiceCode { get; set; }
        public System.String ServiceName { get; set; }
        public System.Nullable<System.Byte> FreightTerm { get; set; }
        public System.Nullable<System.Byte> ShipmentType { get; set; }
        public System.DateTime DateCreate { get; set; }
        public System.Nullable<System.Byte> DocType { get; set; }
        public System.Nullable<System.Int32> PendingBy { get; set; }
    }
}
