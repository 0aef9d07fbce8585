/*
 * Declares a two-value transshipment enum and three view contracts for closing and opening
 * documents. The namespace block is repeated for each declaration, and C# merges the repeats into
 * one namespace. The two closing views both hold a nullable ClosingDate and LastClosingDate, while
 * the opening view holds a non-nullable MaxClosingDate and a CurrencyReport list.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal enum ETransshipmentType
    {
        /// <summary>
        /// With default numbering, Direct is 0 and ViaPort is 1.
        /// </summary>
        Direct,
        ViaPort
    }
}
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    public interface IGSMSDOCCLOSING001View
    {
        /// <summary>
        /// PostingDate has only a getter, so a presenter can read it through this interface but
        /// cannot assign it.
        /// </summary>
        DateTime PostingDate { get; }

        ClosingDocument WorkingClosingDocument { get; set; }

        Nullable<DateTime> ClosingDate { get; set; }

        Nullable<DateTime> LastClosingDate { get; set; }

        bool DataChanged { get; set; }
    }
}
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    public interface IGSMSDOCCLOSING004View
    {
        /// <summary>
        /// Gets/sets closing date
        /// </summary>
        Nullable<DateTime> ClosingDate { get; set; }

        /// <summary>
        /// Gets/sets last closing date
        /// </summary>
        Nullable<DateTime> LastClosingDate { get; set; }

        /// <summary>
        /// Gets/sets all of working currency report
        /// </summary>
        List<CurrencyReport> WorkingCurrencyReport { get; set; }
    }
}
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSDOCSOPEN001View
    {
        /// <summary>
        /// MaxClosingDate is a non-nullable DateTime, so unlike ClosingDate it always holds a
        /// value, which defaults to DateTime.MinValue when none is set.
        /// </summary>
        DateTime MaxClosingDate { get; set; }

        List<CurrencyReport> CurrencyRoeList { get; set; }
    }
}
