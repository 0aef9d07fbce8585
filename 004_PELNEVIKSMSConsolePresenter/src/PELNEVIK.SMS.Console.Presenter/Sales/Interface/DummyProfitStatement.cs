/*
 * Holds the fields of one profit statement row, covering direction, file or job, agent, route and
 * dates, billing, costing, VAT, exchange rate and profit, plus a ReportRowType. It has no behavior
 * of its own; most fields are nullable, so a missing value stays null instead of becoming zero or
 * a default date.
 */
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal class DummyProfitStatement
    {
        public byte? Direction { get; set; }
        public string FileJob { get; set; }
        public string HandlingAgent { get; set; }
        public byte? MovingType { get; set; }
        public byte? HandlingTerm { get; set; }
        public string VslFlight { get; set; }
        public string Vsl { get; set; }
        public string Voy { get; set; }
        public string Flight { get; set; }
        public string POR { get; set; }
        public string POD { get; set; }
        /// <summary>
        /// ETDETA is a single date field kept separate from the ETD and ETA fields below.
        /// </summary>
        public System.DateTime? ETDETA { get; set; }

        /// <summary>
        /// tau_etd
        /// </summary>
        public System.DateTime? ETD { get; set; }

        /// <summary>
        /// tau_eta
        /// </summary>
        public System.DateTime? ETA { get; set; }
        public System.DateTime? PostingDate { get; set; }
        public decimal? Billing { get; set; }
        public decimal? VATBilling { get; set; }
        public decimal? Costing { get; set; }
        public decimal? VATCosting { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? ROELocal { get; set; }
        public decimal? VATBalance { get; set; }
        public decimal? Profit { get; set; }
        /// <summary>
        /// Unlike the other fields, Type is not nullable, so a new row starts with the enum's
        /// default value.
        /// </summary>
        public Reports.Interface.ReportRowType Type { get; set; }
    }
}
