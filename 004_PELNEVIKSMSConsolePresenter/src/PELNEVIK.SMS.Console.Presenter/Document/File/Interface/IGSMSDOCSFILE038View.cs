/*
 * Declares the search criteria for a file lookup, with each property mapped by KeywordAttribute to
 * a field key and an operator. Text uses Like, and coded byte? filters use Equal with IgnoreValue
 * on SystemCode.NA. Dates come as GreaterEqual and LessOrEqualThan pairs.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE038View
    {
        [KeywordAttribute("PORCode", Libs.Entity.Enums.KeyOperator.Like)]
        string Ogrin { get; set; }

        /// <summary>
        /// FromDate and ToDate bound OpenDate on both sides. For example, from the 1st to the 31st
        /// of a month keeps files opened on any day in between, with both ends included.
        /// </summary>
        [KeywordAttribute("OpenDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? FromDate { get; set; }

        [KeywordAttribute("OpenDate", Libs.Entity.Enums.KeyOperator.LessOrEqualThan)]
        DateTime? ToDate { get; set; }

        /// <summary>
        /// PostingDate is the lower bound and PostingDateTo the upper bound on the same PostingDate
        /// key, even though the first has no From suffix.
        /// </summary>
        [KeywordAttribute("PostingDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? PostingDate { get; set; }

        [KeywordAttribute("PostingDate", Libs.Entity.Enums.KeyOperator.LessOrEqualThan)]
        DateTime? PostingDateTo { get; set; }

        [KeywordAttribute("DocCode", Libs.Entity.Enums.KeyOperator.Like)]
        string FileNo { get; set; }

        [KeywordAttribute("HandlingAgentName", Libs.Entity.Enums.KeyOperator.Like)]
        string HandlingAgent { get; set; }

        /// <summary>
        /// Each coded filter in this group is a nullable byte, so it can be null as well as hold a
        /// code.
        /// </summary>
        [KeywordAttribute("HandlingTerm", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? HandlingTerm { get; set; }

        [KeywordAttribute("RoutingType", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? RoutingType { get; set; }

        [KeywordAttribute("MovementType", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? MovingType { get; set; }

        [KeywordAttribute("DocStatus", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? FileStatus { get; set; }

        [KeywordAttribute("FdestCode", Libs.Entity.Enums.KeyOperator.Like)]
        string Dest { get; set; }

        [KeywordAttribute("Voy", Libs.Entity.Enums.KeyOperator.Like)]
        string Voy { get; set; }

        [KeywordAttribute("FlightNo", Libs.Entity.Enums.KeyOperator.Like)]
        string Flight { get; set; }

        [KeywordAttribute("Vessel", Libs.Entity.Enums.KeyOperator.Like)]
        string Vessel { get; set; }

        [KeywordAttribute("MfreightTerm", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? MFreightTerm { get; set; }

        [KeywordAttribute("MBL", Libs.Entity.Enums.KeyOperator.Like)]
        string MblNo { get; set; }

        [KeywordAttribute("TransShipment", Libs.Entity.Enums.KeyOperator.Like)]
        string TShub { get; set; }

        /// <summary>
        /// A non-nullable byte with no IgnoreValue marker, so this filter always holds a value.
        /// </summary>
        [KeywordAttribute("isDelete", Libs.Entity.Enums.KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }
    }
}
