/*
 * Declares the HBL list search inputs as properties, each tagged with a Keyword attribute that
 * pairs a key name with a comparison operator. Text inputs mostly use LIKE. Every nullable byte
 * input uses EQUAL and also carries IgnoreValue(true, SystemCode.RemoveAndUpdate). The key string,
 * not the property name, is what the attribute holds, so renaming a property leaves its key
 * unchanged.
 */
#region Using

using System;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

using PELNEVIK.SMS.Entity.Common;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-List
    /// </summary>
    internal interface IGSMSDOCSHBLS028View
    {
        /// <summary>
        /// Get/Set Ref DocCode
        /// </summary>
        [Keyword("DocCode", KeyOperator.LIKE)]
        string DocCode { set; get; }

        [Keyword("ShipmentType", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? ShipmentType { set; get; }

        [Keyword("DocStatus", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? DocStatus { set; get; }

        [Keyword("PaymentStatus", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? PaymentStatus { set; get; }

        [Keyword("PORCode", KeyOperator.LIKE)]
        string PORCode { set; get; }

        [Keyword("POLCode", KeyOperator.LIKE)]
        string POLCode { set; get; }

        [Keyword("PODCode", KeyOperator.LIKE)]
        string PODCode { set; get; }

        /// <summary>
        /// Keyed on FdestName while the property is called FdestCode.
        /// </summary>
        [Keyword("FdestName", KeyOperator.LIKE)]
        string FdestCode { set; get; }

        [Keyword("Vessel", KeyOperator.LIKE)]
        string Vessel { set; get; }

        [Keyword("Voy", KeyOperator.LIKE)]
        string Voy { set; get; }

        /// <summary>
        /// Together with Etdto this brackets the same ETD key from both sides: setting Etdfrom to A
        /// and Etdto to B gives ETD &gt;= A and ETD &lt;= B, inclusive at both ends.
        /// </summary>
        [Keyword("ETD", KeyOperator.GREATEREQUAL)]
        DateTime? Etdfrom { set; get; }

        [Keyword("ETD", KeyOperator.LESSEREQUAL)]
        DateTime? Etdto { set; get; }

        /// <summary>
        /// HBLType is keyed on IncomingDoc.
        /// </summary>
        [Keyword("IncomingDoc", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? HBLType { set; get; }

        [Keyword("DocName", KeyOperator.LIKE)]
        string HBLName { set; get; }

        [Keyword("PONo", KeyOperator.LIKE)]
        string PoNo { set; get; }

        /// <summary>
        /// ContactNo is keyed on ContractNo.
        /// </summary>
        [Keyword("ContractNo", KeyOperator.LIKE)]
        string ContactNo { set; get; }

        [Keyword("MfreightTerm", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? FreightTerm { set; get; }

        /// <summary>
        /// The only string input in this interface compared with EQUAL rather than LIKE, and it has
        /// no IgnoreValue.
        /// </summary>
        [Keyword("CargoSource", KeyOperator.EQUAL)]
        string CargoSource { set; get; }

        [Keyword("CommodityList", KeyOperator.LIKE)]
        string Commodity { set; get; }

        [Keyword("RefNo", KeyOperator.LIKE)]
        string InternetRef { set; get; }

        [Keyword("JobNo", KeyOperator.LIKE)]
        string JobNo { set; get; }

        [Keyword("ShipperName", KeyOperator.LIKE)]
        string Shipper { set; get; }

        [Keyword("BkgNo", KeyOperator.LIKE)]
        string BookingNo { set; get; }

        [Keyword("MBL", KeyOperator.LIKE)]
        string Mbl { set; get; }

        [Keyword("ShipmentCode", KeyOperator.LIKE)]
        string ShipmentCode { set; get; }

        /// <summary>
        /// A plain byte rather than a nullable one, so unlike the other EQUAL inputs it can never
        /// be null.
        /// </summary>
        [Keyword("isDelete", KeyOperator.EQUAL)]
        byte OnlyMarkDelete { set; get; }
    }
}
