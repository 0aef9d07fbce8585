/*
 * Declares the internet booking list search inputs as properties, each tagged with a Keyword
 * attribute giving a key name and a comparison operator. Text inputs use LIKE, and the booking
 * date pair bounds a range.
 */
using System;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    #region GSMS-DOCS-BKG-InternetList

    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Internet List screen
    /// </summary>
    internal interface IGSMSDOCSBKGI001View
    {
        [Keyword("BkgNo", KeyOperator.LIKE)]
        string BkgNo { get; set; }

        /// <summary>
        /// BkgDateFrom and BkgDateTo give BookingDate &gt;= BkgDateFrom and BookingDate &lt;=
        /// BkgDateTo, inclusive at both ends.
        /// </summary>
        [Keyword("BookingDate", KeyOperator.GREATEREQUAL)]
        DateTime? BkgDateFrom { get; set; }

        [Keyword("BookingDate", KeyOperator.LESSEREQUAL)]
        DateTime? BkgDateTo { get; set; }

        /// <summary>
        /// ServiceType is the only input in this interface carrying IgnoreValue.
        /// </summary>
        [Keyword("ServiceType", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        Byte? ServiceType { get; set; }

        [Keyword("InternetRef", KeyOperator.LIKE)]
        string InternetRef { get; set; }

        [Keyword("YourName", KeyOperator.LIKE)]
        string YourName { get; set; }

        [Keyword("CompanyName", KeyOperator.LIKE)]
        string Companyname { get; set; }

        /// <summary>
        /// CneeCode is keyed on CneeName.
        /// </summary>
        [Keyword("CneeName", KeyOperator.LIKE)]
        string CneeCode { get; set; }

        [Keyword("PORCode", KeyOperator.LIKE)]
        string POR { get; set; }

        [Keyword("PODCode", KeyOperator.LIKE)]
        string POD { get; set; }
        
        /// <summary>
        /// Byte is the same type as byte; because it is non-nullable, this input can never be null.
        /// </summary>
        [Keyword("isDelete", KeyOperator.EQUAL)]
        Byte OnlyMarkDelete { get; set; }
    }
    #endregion
}
