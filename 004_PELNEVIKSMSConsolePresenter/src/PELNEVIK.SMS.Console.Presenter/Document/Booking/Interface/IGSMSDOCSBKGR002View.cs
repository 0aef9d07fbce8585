/*
 * Declares the booking request list search inputs as properties, each tagged with a Keyword
 * attribute naming a key and a comparison operator. Text inputs use LIKE, and the nullable byte
 * inputs use EQUAL. IgnoreValue(true, SystemCode.RemoveAndUpdate) appears on MoveType, POL and Frt
 * only.
 */
#region Using

using System;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

using PELNEVIK.SMS.Entity.Common;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    #region GSMS-DOCS-BKG-List

    /// <summary>
    /// Interface for GSMS-DOCS-BKG-List screen
    /// </summary>
    internal interface IGSMSDOCSBKGR002View
    {
        [Keyword("BkgNo", KeyOperator.LIKE)]
        string ShipmentCode { set; get; }

        /// <summary>
        /// Unlike MoveType and Frt, this nullable byte input carries no IgnoreValue.
        /// </summary>
        [Keyword("ShipmentType", KeyOperator.EQUAL)]
        byte? ShipmentType { set; get; }

        [Keyword("MoveType", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? MoveType { set; get; }

        /// <summary>
        /// The one string input in this interface that carries IgnoreValue.
        /// </summary>
        [Keyword("POLCode", KeyOperator.LIKE)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        string POL { set; get; }

        [Keyword("PODCode", KeyOperator.LIKE)]
        string POD { set; get; }

        [Keyword("Vsl1", KeyOperator.LIKE)]
        string Vessel { set; get; }

        [Keyword("VslVoy1", KeyOperator.LIKE)]
        string Voy { set; get; }

        /// <summary>
        /// EtdFrom and EtdTo bound VslEtd1 inclusively from both sides.
        /// </summary>
        [Keyword("VslEtd1", KeyOperator.GREATEREQUAL)]
        DateTime? EtdFrom { set; get; }

        [Keyword("VslEtd1", KeyOperator.LESSEREQUAL)]
        DateTime? EtdTo { set; get; }

        /// <summary>
        /// The BkgDate pair are the only keywords here that also pass typeof(DateTime) alongside
        /// the key and operator.
        /// </summary>
        [Keyword(typeof(DateTime), "BkgDate", KeyOperator.GREATEREQUAL)]
        DateTime? BkgDateFrom { set; get; }

        [Keyword(typeof(DateTime), "BkgDate", KeyOperator.LESSEREQUAL)]
        DateTime? BkgDateTo { set; get; }

        [Keyword("FileNo", KeyOperator.LIKE)]
        string FileNo { set; get; }

        [Keyword("MBL", KeyOperator.LIKE)]
        string Mbl { set; get; }

        [Keyword("CarrierBkgNo", KeyOperator.LIKE)]
        string CarrierBkgNo { set; get; }

        [Keyword("FreightTerm", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? Frt { set; get; }

        [Keyword("CarrierName", KeyOperator.LIKE)]
        string CarrierName { set; get; }

        /// <summary>
        /// A non-nullable byte, so this input can never be null.
        /// </summary>
        [Keyword("isDelete", KeyOperator.EQUAL)]
        byte OnlyMarkDelete { set; get; }
    }
    #endregion
}
