/*
 * A plain data holder with no behaviour. Its reference, routing, date and amount columns are
 * stored as strings, while direction, movement type, overdue count, credit term and due date are
 * nullable values.
 */
using System;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    class DummyFallingDue
    {
        public string BillToAC { get; set; }
        public string FileNo { get; set; }
        public byte? Direction {get; set;}
        public byte? MovementType { get; set; }
        public string MasterBillNo { get; set; }
        public string DocumentNo { get; set; }
        public string VSLFLIGHT { get; set; }
        public string POLPOD { get; set; }
        public string ETDETA { get; set; }
        public string Volume { get; set; }
        public string AmountTotal { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// PostingDate is the only non-nullable date, so it holds DateTime.MinValue when it is
        /// never set.
        /// </summary>
        public DateTime PostingDate { get; set; }
        public int? OverDue { get; set; }
        public FreightType Type { get; set; }
        public decimal? CreditTerm { get; set; }
        public DateTime? DueDate { get; set; }
    }
}
