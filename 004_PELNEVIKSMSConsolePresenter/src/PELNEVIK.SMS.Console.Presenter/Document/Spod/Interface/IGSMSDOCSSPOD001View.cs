/*
 * Declares the shipping order view family. Views 001, 003, 005 and 007 extend the shared base with
 * detail and cargo lists, HBL-based lists, read-only registration flags or vessel names. View 009
 * declares its own working order, lists and flags without the base. The 002 search view tags each
 * criterion with a Keyword attribute that gives a key name and a KeyOperator.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using System.Data;
using KeyOperator = PELNEVIK.Libs.Entity.Enums.KeyOperator;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface
{
    /// <summary>
    /// OptionView is get-only, so callers can read the nested 012 view but can never replace it
    /// through this contract.
    /// </summary>
    interface IGSMSDOCSSPOD001View : IGSMSDOCSSPOD000View
    {
        Guid? soIDCopy { get; set; }
        IGSMSDOCSSPOD012View OptionView { get; }
        List<SODetail> SODetailList { get; set; }
        List<SOCargoDetail> SOCargoDetailList { get; set; }
        DataTable contDataForReport { get; set; }

    }

    interface IGSMSDOCSSPOD002View
    {
        /// <summary>
        /// Text criteria use KeyOperator.Lide, while codes, flags and dates use Equal or the range
        /// operators.
        /// </summary>
        [Keyword("SONo", KeyOperator.Lide)]
        string SoNo { get; set; }

        [Keyword("CarrierBkgNo", KeyOperator.Lide)]
        string CarrierBkgNo { get; set; }

        [Keyword("JobNo", KeyOperator.Lide)]
        string JobNo { get; set; }

        [Keyword("MBLNo", KeyOperator.Lide)]
        string MblNo { get; set; }

        /// <summary>
        /// Both bounds map to SODate, the From end with GreaterOrEqual and the To end with
        /// SmallerOrEqual, which gives an inclusive range.
        /// </summary>
        [Keyword("SODate", KeyOperator.GreaterOrEqual)]
        DateTime? SoDateFrom { get; set; }
        [Keyword("SODate", KeyOperator.SmallerOrEqual)]
        DateTime? SoDateTo { get; set; }

        /// <summary>
        /// The byte? code filters also carry IgnoreValue with SystemCode.Blank, which the text and
        /// date criteria do not.
        /// </summary>
        [Keyword("MoveType", KeyOperator.Equal)]
        [IgnoreValue(true, PELNEVIK.SMS.Entity.Common.SystemCode.Blank)]
        byte? MoveType { get; set; }
        [IgnoreValue(true, PELNEVIK.SMS.Entity.Common.SystemCode.Blank)]
        [Keyword("ShmtType", KeyOperator.Equal)]
        byte? ShmtType { get; set; }
        [Keyword("POLCode", KeyOperator.Lide)]
        string POL { get; set; }
        [Keyword("PODCode", KeyOperator.Lide)]
        string POD { get; set; }
        [Keyword("VSL1", KeyOperator.Lide)]
        string Vessel { get; set; }
        [Keyword("Voy1", KeyOperator.Lide)]
        string Voy { get; set; }

        [Keyword("RefNo", KeyOperator.Lide)]
        string InterRef { get; set; }
        [Keyword("CarrierName", KeyOperator.Lide)]
        string Carrier { get; set; }
        [IgnoreValue(true, PELNEVIK.SMS.Entity.Common.SystemCode.Blank)]
        [Keyword("FreightTerm", KeyOperator.Equal)]
        byte? FreightTerm { get; set; }
        [Keyword("ETD1", KeyOperator.GreaterOrEqual)]
        DateTime? ETDFrom { get; set; }

        [Keyword("ETD1", KeyOperator.SmallerOrEqual)]
        DateTime? ETDTo { get; set; }
        /// <summary>
        /// Unlike the other criteria, OnlyMarkDelete is a non-nullable byte keyed to isDelete with
        /// Equal, so it always holds a value.
        /// </summary>
        [Keyword("isDelete", KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }

    }

    interface IGSMSDOCSSPOD003View : IGSMSDOCSSPOD000View
    {
        Guid? soIDCopy { get; set; }
        List<Guid> HblIDList { get; set; }

        List<SODetail> SODetailListFilledFromHBL { get; set; }
        List<SOCargoDetail> SOCargoDetailListFilledFromHBL { get; set; }
    }

    interface IGSMSDOCSSPOD005View :IGSMSDOCSSPOD000View
    {
        bool SameCnee { get; }
        bool NonRegCarrier { get; }
        bool NonRegShipper { get; }
        bool NonRegCnee { get; }
        bool NonRegParty { get; }
        bool NonRegAgent { get; }

    }
    interface IGSMSDOCSSPOD007View : IGSMSDOCSSPOD000View
    {
        string Vessel1Name { get; set; }
        string Vessel2Name { get; set; }

    }

    interface IGSMSDOCSSPOD009View
    {
        ShippingOrder WorkingShippingOrder { get; set; }
        SOCargoDetail WorkingSOCargoDetail { get; set; }
        SODetail WorkingSODetail { get; set; }
        List<SOCargoDetail> SOCargoDetailList { get; set; }
        List<SODetail> SODetailList { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }

    }
}
