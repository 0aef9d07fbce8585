/*
 * Holds one partner row of an aging report: partner code, name and optional ID, the amount columns
 * Current, More30Days through More120Days and TotalAmount, the currency and a TypeAgingReport
 * value.
 */
namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    using System;
    public class DataForAgingReport
    {
        public string PartnerCode
        {
            get;
            set;
        }
        public string PartnerName
        {
            get;
            set;
        }
        /// <summary>
        /// Every amount is held as a string, so any number formatting is done by whatever code
        /// fills this row.
        /// </summary>
        public string Current
        {
            get;
            set;
        }
        public string More30Days
        {
            get;
            set;
        }
        public string More60Days
        {
            get;
            set;
        }
        public string More90Days
        {
            get;
            set;
        }
        public string More120Days
        {
            get;
            set;
        }
        public string TotalAmount
        {
            get;
            set;
        }
        public string Currency
        {
            get;
            set;
        }
        /// <summary>
        /// Nullable, so a row can exist without a partner ID.
        /// </summary>
        public Guid? PartnerId
        {
            get;
            set;
        }
        public TypeAgingReport Type
        {
            get;
            set;
        }
    }
}
