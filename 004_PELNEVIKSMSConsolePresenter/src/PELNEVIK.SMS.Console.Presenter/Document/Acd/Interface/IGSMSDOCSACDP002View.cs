/*
 * Defines search criteria for dispatch records. Each property carries a Keyword attribute that
 * pairs it with a key string and a comparison operator. Most text fields use Contains, while
 * document type and the delete flag use Equals.
 */
using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP002View
    {
        #region properties
        [Keyword("RefNo", KeyOperator.Contains)]
        String RefNo { get; set; }

        [Keyword("MBLNo", KeyOperator.Contains)]
        String MblNo { get; set; }

        [Keyword("JobNo", KeyOperator.Contains)]
        String JobNo { get; set; }

        /// <summary>
        /// DocType is the only criterion here that also carries IgnoreValue with SystemCode.All.
        /// </summary>
        [Keyword("DocType", KeyOperator.Equals)]
        [IgnoreValue(true, SystemCode.All)]
        Byte? DocType { get; set; }

        /// <summary>
        /// Several keys differ from their property names: FlightNo maps to Flight1, Origin to
        /// PORCode and Dest to PODCode. The attribute key is the one to keep in step when renaming.
        /// </summary>
        [Keyword("Flight1", KeyOperator.Contains)]
        String FlightNo { get; set; }

        [Keyword("PONo", KeyOperator.Contains)]
        String PoNo { get; set; }

        [Keyword("PORCode", KeyOperator.Contains)]
        String Origin { get; set; }

        [Keyword("PODCode", KeyOperator.Contains)]
        String Dest { get; set; }

        /// <summary>
        /// ETDFrom and ETDTo share the key ETD1, one with &gt;= and one with &lt;=, so together
        /// they bound a single date range.
        /// </summary>
        [Keyword("ETD1", KeyOperator.GreatThanOrEqual)]
        DateTime? ETDFrom { get; set; }

        [Keyword("ETD1", KeyOperator.LessThanOrEqual)]
        DateTime? ETDTo { get; set; }

        [Keyword("ContractNo", KeyOperator.Contains)]
        String ContractNo { get; set; }

        [Keyword("CarrierBkgNo", KeyOperator.Contains)]
        String CarrierBkgNo { get; set; }

        /// <summary>
        /// Unlike the other criteria, this is a non-nullable byte, so it always holds a value.
        /// </summary>
        [Keyword("isDelete", KeyOperator.Equals)]
        Byte OnlyMarkDelete { get; set; }

        #endregion


    }
}
