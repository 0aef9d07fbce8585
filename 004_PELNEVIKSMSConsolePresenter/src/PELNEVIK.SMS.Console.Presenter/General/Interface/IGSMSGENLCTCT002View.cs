/*
 * Contact search criteria, all of them read-only. Text fields use KeyOperator.Lide, and Country
 * matches a nullable ID with Equal. The status and rating bytes also carry IgnoreValue with
 * SystemCode.Blank.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using KeyOperator = PELNEVIK.Libs.Entity.Enums.KeyOperator;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT002View
    {
        [Keyword("ContactCode", KeyOperator.Lide)]
        string ContactCode { get; }

        [Keyword("ContactName", KeyOperator.Lide)]
        string ContactName { get; }

        [Keyword("VATcode", KeyOperator.Lide)]
        string VatCode { get; }
        [Keyword("AccCode", KeyOperator.Lide)]
        string AccountingCode { get; }

        [Keyword("City", KeyOperator.Lide)]
        string City { get; }
        [Keyword("CountryID", KeyOperator.Equal)]
        Guid? Country { get; }

        /// <summary>
        /// WorkingStatus is the only criterion whose Keyword names its type, typeof(byte), and it
        /// is a plain byte rather than byte?.
        /// </summary>
        [IgnoreValue(true, SystemCode.Blank)]
        [Keyword(typeof(byte),"WorkingStatus", KeyOperator.Equal)]
        byte WorkingStatus { get; }

        [IgnoreValue(true, SystemCode.Blank)]
        [Keyword("AccFinanRating", KeyOperator.Equal)]
        byte? AcctRating { get; }

        [Keyword("SoureInfoID", KeyOperator.Lide)]
        string Source { get; }

        [IgnoreValue(true, SystemCode.Blank)]
        [Keyword("SSNMemberStatus", KeyOperator.Equal)]
        byte? ProcessStatus { get; }
        [Keyword("Tel", KeyOperator.Lide)]
        string Phone { get; }
        [Keyword("Email", KeyOperator.Lide)]
        string Email { get; }

        /// <summary>
        /// The Is* role and mode flags carry no Keyword attribute, unlike the other criteria here.
        /// </summary>
        byte? IsCustomer { get; }
        byte? IsVendor { get; }
        byte? IsCarrier { get; }
        byte? IsColoader { get; }
        byte? IsAgent { get; }

        byte? IsSea { get; }
        byte? IsAir { get; }

        byte? IsTranAgent { get; }
        /// <summary>
        /// OnlyMarkDelete is a non-nullable byte matched on isDelete.
        /// </summary>
        [Keyword("isDelete", KeyOperator.Equal)]
        byte OnlyMarkDelete { get; }
    }
}
