/*
 * Flat data holder for one bill row of a telex release, pairing each linked bill, cargo and party
 * as an optional ID with its matching code and name or text fields, plus weight, measure and
 * package figures.
 */
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    class DummyBillTelexRelease
    {
        /// <summary>
        /// ID is required while every linked ID is nullable, so a row can exist before its bill or
        /// parties are chosen.
        /// </summary>
        public Guid ID { get; set; }
        public Guid? HBLID { get; set; }
        public Guid? HBLCargoID { get; set; }
        public string HBLNo { get; set; }
        public Guid? PODlvr { get; set; }
        public string PODlvrCode { get; set; }
        public string PODlvrText { get; set; }
        public Guid? CneeID { get; set; }
        public string CneeCode { get; set; }
        public string CneeName { get; set; }
        public Guid? ShipperID { get; set; }
        public string ShipperCode { get; set; }
        public string ShipperName { get; set; }
        public Guid? HandlingAgent { get; set; }
        public string HandlingAgentCode { get; set; }
        public string HandlingAgentName { get; set; }
        /// <summary>
        /// These figures are nullable, so an unset value stays distinct from zero.
        /// </summary>
        public decimal? Weight { get; set; }
        public decimal? Meas { get; set; }
        public decimal? PkgQty { get; set; }
        public string PkgType { get; set; }
        public string UOM { get; set; }
        public string VolType { get; set; }
        public byte isDelete { get; set; }
    }
}
