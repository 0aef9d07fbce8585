/*
 * Quote search criteria with the same members, key names, operators and IgnoreValue arguments as
 * IGSMSSALEQUOT018View, written throughout with the short Keyword attribute name that the
 * PELNEVIK.Libs.Entity using directive allows.
 */
using PELNEVIK.SMS.Entity.Common;
using System;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT023View
    {
        [Keyword("QuoteNo", Libs.Entity.Enums.KeyOperator.StartWith)]
        string QuoteNo { get; set; }
        /// <summary>
        /// QuoteDate appears twice, with GreaterThan on DateFrom and LessThan on DateTo, so the
        /// pair bounds the quote date from both sides; EffDate does the same for the effective
        /// dates.
        /// </summary>
        [Keyword("QuoteDate", Libs.Entity.Enums.KeyOperator.GreaterThan)]
        DateTime? DateFrom { get; set; }
        [Keyword("QuoteDate", Libs.Entity.Enums.KeyOperator.LessThan)]
        DateTime? DateTo { get; set; }
        [Keyword("EffDate", Libs.Entity.Enums.KeyOperator.GreaterThan)]
        DateTime? EffectiveFrom { get; set; }
        [Keyword("EffDate", Libs.Entity.Enums.KeyOperator.LessThan)]
        DateTime? EffectiveTo { get; set; }
        /// <summary>
        /// On ClientType the Keyword attribute comes before IgnoreValue, the reverse of the order
        /// in IGSMSSALEQUOT018View.
        /// </summary>
        [Keyword("ClientType")]
        [IgnoreValue(true, SystemCode.Incomplete)]
        Byte? ClientType { get; set; }
        [Keyword("QuoteToCode", Libs.Entity.Enums.KeyOperator.StartWith)]
        string QuoteTo { get; set; }
        [Keyword("Direction")]
        [IgnoreValue(true, SystemCode.Incomplete)]
        Byte? Direction { get; set; }
        [Keyword("FreightTerm")]
        [IgnoreValue(true, SystemCode.Incomplete)]
        Byte? FreightTerm { get; set; }
        /// <summary>
        /// OnlyMarkDelete is a plain Byte keyed as isDelete, so it always holds a value, unlike the
        /// nullable criteria around it.
        /// </summary>
        [Keyword("isDelete")]
        Byte OnlyMarkDelete { get; set; }
        [Keyword("IsSea")]
        Byte? IsSea { get; set; }
    }
}
