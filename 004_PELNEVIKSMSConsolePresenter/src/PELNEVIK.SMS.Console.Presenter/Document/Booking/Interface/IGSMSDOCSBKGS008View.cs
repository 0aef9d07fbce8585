/*
 * Declares the search criteria for a booking lookup. Each property is tagged with a
 * KeywordAttribute that names a field key and a comparison operator. Text filters use Like and
 * coded byte? filters use Equal, with the coded ones also carrying IgnoreValue paired with
 * SystemCode.NA. Date filters come in pairs on one key: a GreaterEqual lower bound and a
 * LessOrEqualThan upper bound.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS008View
    {
        [KeywordAttribute("DocCode", Libs.Entity.Enums.KeyOperator.Like)]
        string DocCode { get; set; }

        /// <summary>
        /// A nullable byte, so the filter can stay null as well as hold a code; its IgnoreValue
        /// marker pairs it with SystemCode.NA.
        /// </summary>
        [KeywordAttribute("ShipmentType", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? ShipmentType { get; set; }

        [KeywordAttribute("DocStatus", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? DocStatus { get; set; }

        [KeywordAttribute("ShipperName", Libs.Entity.Enums.KeyOperator.Like)]
        string AgentCode { get; set; }

        [KeywordAttribute("PORCode", Libs.Entity.Enums.KeyOperator.Like)]
        string PorCode { get; set; }

        [KeywordAttribute("POLCode", Libs.Entity.Enums.KeyOperator.Like)]
        string PolCode { get; set; }

        [KeywordAttribute("PODCode", Libs.Entity.Enums.KeyOperator.Like)]
        string PodCode { get; set; }

        [KeywordAttribute("FdestName", Libs.Entity.Enums.KeyOperator.Like)]
        string FdestName { get; set; }

        [KeywordAttribute("Vessel", Libs.Entity.Enums.KeyOperator.Like)]
        string Vessel { get; set; }

        [KeywordAttribute("Voy", Libs.Entity.Enums.KeyOperator.Like)]
        string Voy { get; set; }

        /// <summary>
        /// Etdfrom and Etdto target the same ETD key, so setting both gives a range. For example,
        /// from the 1st to the 10th keeps ETDs on or after the 1st and on or before the 10th, with
        /// both ends included.
        /// </summary>
        [KeywordAttribute("ETD", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? Etdfrom { get; set; }

        [KeywordAttribute("ETD", Libs.Entity.Enums.KeyOperator.LessOrEqualThan)]
        DateTime? Etdto { get; set; }

        [KeywordAttribute("TerminalName", Libs.Entity.Enums.KeyOperator.Like)]
        string TerminalName { get; set; }

        [KeywordAttribute("LeftOffTerminal", Libs.Entity.Enums.KeyOperator.Like)]
        string LeftOffTerminal { get; set; }

        /// <summary>
        /// Uses the same two-sided layout as the ETD pair, applied to the ClosingDate key.
        /// </summary>
        [KeywordAttribute("ClosingDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? ClosingDatefrom { get; set; }

        [KeywordAttribute("ClosingDate", Libs.Entity.Enums.KeyOperator.LessOrEqualThan)]
        DateTime? ClosingDateto { get; set; }

        [KeywordAttribute("IncomingDoc", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? BkgType { get; set; }

        [KeywordAttribute("DocName", Libs.Entity.Enums.KeyOperator.Like)]
        string DocName { get; set; }

        [KeywordAttribute("PONo", Libs.Entity.Enums.KeyOperator.Like)]
        string PoNo { get; set; }

        [KeywordAttribute("ContractNo", Libs.Entity.Enums.KeyOperator.Like)]
        string ContactNo { get; set; }

        [KeywordAttribute("MfreightTerm", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? FreightTerm { get; set; }

        /// <summary>
        /// Unlike the other string filters, this one compares with Equal and not Like.
        /// </summary>
        [KeywordAttribute("CargoSource", Libs.Entity.Enums.KeyOperator.Equal)]
        string CargoSource { get; set; }

        [KeywordAttribute("CommodityList", Libs.Entity.Enums.KeyOperator.Like)]
        string Commodity { get; set; }

        [KeywordAttribute("RefNo", Libs.Entity.Enums.KeyOperator.Like)]
        string InternetRef { get; set; }

        /// <summary>
        /// A plain byte with no IgnoreValue marker, so it has no unset state, unlike the byte?
        /// filters above.
        /// </summary>
        [KeywordAttribute("isDelete", Libs.Entity.Enums.KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }
    }
}
