/*
 * Plain data holder for one aging-report detail row, with settable properties and no logic.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    public class DumpAgingReportDetail
    {
        /// <summary>
        /// Every value-type property here is nullable, so a row can leave any ID, date, amount,
        /// term or type unset.
        /// </summary>
        public Guid? ID { get; set; }
        public string HBLHAWBNo { get; set; }
        public string FileNo { get; set; }
        public string VSLFLIGHT { get; set; }
        /// <summary>
        /// Volume, AmountTotal and OverCredit are kept as text, unlike the numeric TotalVolume,
        /// TotalWeight and ChargeableWeight.
        /// </summary>
        public string Volume { get; set; }
        public string Currency { get; set; }
        public string AmountTotal { get; set; }
        public string CurrencyCode { get; set; }
        public DateTime? PostingDate { get; set; }
        public int? OverDue { get; set; }
        public decimal? CreditTerm { get; set; }
        public byte? ShipmentType { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string OverCredit { get; set; }
        public string ETDETA { get; set; }
        public DateTime? DueDate { get; set; }
        public Guid? PartnerId { get; set; }
        public string POLPOD { get; set; }
        public decimal? ChargeableWeight { get; set; }
        public byte? MovementType { get; set; }
        public decimal? TotalVolume { get; set; }
        public string HandlingTerm { get; set; }
        public decimal? TotalWeight { get; set; }
    }
}
