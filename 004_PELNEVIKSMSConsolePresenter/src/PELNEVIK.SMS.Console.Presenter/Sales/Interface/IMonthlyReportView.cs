/*
 * Declares what a monthly sales report view offers its presenter: the selected file and its
 * identifiers, read-only format strings and currency settings, settable rate lists, and helpers
 * for decimal formatting and foreign currency rates. The ProfitType enum alongside it names eight
 * kinds of profit entry.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IMonthlyReportView
    {
        string FileNo { get; set; }
        Guid FileID { get; set; }
        File SelectedFile { get; set; }
        string DecimalFormatString { get; }
        string NumberFormatString { get; }
        string DateTimeFormatString { get; }
        string CargoUnit { get; }
        string CurrencyLocal { get; }
        string DateFormat { get; }
        string CurrencyReport { get; }
        List<ROE> roeList { get; set; }
        string FormatDecimal(string currencyCode);
        List<CurrencyReport> currencyReportList { get; set; }
        /// <summary>
        /// The rate list is passed in rather than read from currencyReportList, so callers choose
        /// which list is searched; the result is nullable.
        /// </summary>
        decimal? GetForeignCurrencyRate(string currencyCode, DateTime? postingDate, List<CurrencyReport> currencyReportList);
    }
    enum ProfitType
    {
        Normal,
        File,
        SubTotal,
        SubBalance,
        GrandReport,
        GrandLocal,
        Balance,
        OnBehalfOfPartner
    }
}
