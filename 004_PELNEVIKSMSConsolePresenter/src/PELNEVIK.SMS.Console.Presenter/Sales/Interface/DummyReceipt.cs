/*
 * Flat receipt row that GSMSDOCSRPRT003Presenter fills from the service's JSON with
 * Newtonsoft.Json, which matches JSON fields to these properties by name.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    class DummyReceipt
    {
        /// <summary>
        /// ID, Time, isDeleted and BizUnit are not nullable. A row that omits them leaves them at
        /// their default values, and a JSON null for any of them makes deserialization fail.
        /// </summary>
        public Guid ID { get; set; }
        public string RefNo { get; set; }
        public DateTime? Date { get; set; }
        public string PartnerName { get; set; }
        public string Description { get; set; }
        public string Curr { get; set; }
        public string OperatedBy { get; set; }
        public DateTime Time { get; set; }
        public string CashBook { get; set; }
        public string BankBook { get; set; }
        public byte isDeleted { get; set; }
        public string Note { get; set; }
        public decimal? AmountToReceipt { get; set; }
        public decimal? Incoming { get; set; }
        public decimal? Outgoing { get; set; }
        public byte? Direction { get; set; }
        public Guid BizUnit { get; set; }
        public DateTime? PostingDate { get; set; }
        public byte? IsIncoming { get; set; }
        public byte? ReceiptType { get; set; }
    }
}
