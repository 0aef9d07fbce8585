/*
 * Describes one freight billing report row as a plain property bag, with no logic of its own. It
 * covers the partner, shipment and routing, amounts and VAT, weights and volumes, profit figures,
 * dates and countries. Every byte, decimal, int and DateTime property is declared nullable, so a
 * value that was never set reads as null rather than zero.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal class DummyFreightBilling
    {
        public byte? Direction { get; set; }
        public string Partner { get; set; }
        public byte? MovementType { get; set; }
        public string FileNo { get; set; }
        public string HBLHAWBNo { get; set; }
        public string VSLFLIGHT { get; set; }
        public string PORCode { get; set; }
        public string PODCode { get; set; }
        public string POLCode { get; set; }
        /// <summary>
        /// ETDETA is text, while ETD and ETA further down are nullable DateTime values; the row
        /// carries both forms side by side.
        /// </summary>
        public string ETDETA { get; set; }
        public decimal? Quantity { get; set; }
        public decimal? Debit { get; set; }
        public decimal? Credit { get; set; }
        public decimal? AmountVAT { get; set; }
        public decimal? AmountRemain { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CreditTerm { get; set; }
        public string Description { get; set; }
        public DateTime? PostingDate { get; set; }
        public decimal? TotalVolume { get; set; }
        public decimal? TotalWeight { get; set; }
        public decimal? ChargeableWeight { get; set; }
        public string Transaction { get; set; }
        public string MBL { get; set; }
        public string MawbNo { get; set; }
        public string MBLMAWBNo { get; set; }
        public string ShipperName { get; set; }
        public string Salesman { get; set; }
        public string CneeName { get; set; }
        public string Client { get; set; }
        public string HandlingTerm { get; set; }
        public decimal? ContQuantity { get; set; }
        public string ContSizeCode { get; set; }
        public int? TEU { get; set; }
        public string PartnerSalesman { get; set; }
        public decimal? ARAmt { get; set; }
        public decimal? APAmt { get; set; }
        public DateTime? Deadline { get; set; }
        /// <summary>
        /// Volume is a string and is separate from the nullable decimal TotalVolume above.
        /// </summary>
        public string Volume { get; set; }
        public string PORPOD { get; set; }
        public byte? ShipmentType { get; set; }
        public string HandlingAgent { get; set; }
        public byte? DocType { get; set; }

        /// <summary>
        /// Type is not declared nullable, so a row that never sets it holds default(ReportRowType).
        /// </summary>
        public ReportRowType Type { get; set; }

        public string CargoSource { get; set; }
        public decimal? Income { get; set; }
        public decimal? Cost { get; set; }
        public decimal? Balance { get; set; }
        public decimal? SalesBonus { get; set; }
        public decimal? ClientPaid { get; set; }
        public decimal? BonusPaid { get; set; }
        public decimal? BI { get; set; }
        public decimal? ROE { get; set; }
        public string OriginCountry { get; set; }
        public string DestCountry { get; set; }
        public string Country { get; set; }
        public string Port { get; set; }
        public DateTime? ETD { get; set; }
        public DateTime? ETA { get; set; }
        public int? OverDue { get; set; }
    }
}
