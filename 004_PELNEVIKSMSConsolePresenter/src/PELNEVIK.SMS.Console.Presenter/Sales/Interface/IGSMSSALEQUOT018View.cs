/*
 * Quote search criteria whose properties carry Keyword attributes naming a key and, for text and
 * date members, an operator. Text criteria use StartWith, while each date range is two properties
 * sharing one key.
 */
using PELNEVIK.SMS.Entity.Common;
using System;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT018View
    {
        [Keyword("QuoteNo", Libs.Entity.Enums.KeyOperator.StartWith)]
        string QuoteNo { get; set; }
        /// <summary>
        /// DateFrom and DateTo both use the QuoteDate key, one with GreaterThan and the other with
        /// LessThan, so together they bound the date on both sides; EffectiveFrom and EffectiveTo
        /// do the same with EffDate.
        /// </summary>
        [Libs.Entity.Keyword("QuoteDate", Libs.Entity.Enums.KeyOperator.GreaterThan)]
        DateTime? DateFrom { get; set; }
        [Libs.Entity.Keyword("QuoteDate", Libs.Entity.Enums.KeyOperator.LessThan)]
        DateTime? DateTo { get; set; }
        [Libs.Entity.Keyword("EffDate", Libs.Entity.Enums.KeyOperator.GreaterThan)]
        DateTime? EffectiveFrom { get; set; }
        [Libs.Entity.Keyword("EffDate", Libs.Entity.Enums.KeyOperator.LessThan)]
        DateTime? EffectiveTo { get; set; }
        /// <summary>
        /// ClientType, Direction and FreightTerm each also carry IgnoreValue with true and
        /// SystemCode.Incomplete as arguments.
        /// </summary>
        [IgnoreValue(true, SystemCode.Incomplete)]
        [Libs.Entity.Keyword("ClientType")]
        Byte? ClientType { get; set; }
        [Libs.Entity.Keyword("QuoteToCode", Libs.Entity.Enums.KeyOperator.StartWith)]
        string QuoteTo { get; set; }
        [Libs.Entity.Keyword("Direction")]
        [IgnoreValue(true, SystemCode.Incomplete)]
        Byte? Direction { get; set; }
        [Libs.Entity.Keyword("FreightTerm")]
        [IgnoreValue(true, SystemCode.Incomplete)]
        Byte? FreightTerm { get; set; }
        /// <summary>
        /// OnlyMarkDelete is a non-nullable Byte keyed as isDelete, so unlike the nullable IsSea
        /// beside it, it always holds a value.
        /// </summary>
        [Libs.Entity.Keyword("isDelete")]
        Byte OnlyMarkDelete { get; set; }
        [Libs.Entity.Keyword("IsSea")]
        Byte? IsSea { get; set; }
    }
}
