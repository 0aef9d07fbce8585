/*
 * Declares the booking list search inputs as properties, each tagged with a Keyword attribute
 * naming a key and a comparison operator. Text inputs use LIKE except Cargosource. The nullable
 * byte inputs use EQUAL and carry IgnoreValue(true, SystemCode.RemoveAndUpdate). Several keys
 * differ from their property names, so the attribute string, not the property, decides what each
 * input is matched against.
 */
#region Using directives

using System;

using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;

using PELNEVIK.SMS.Entity.Common;

#endregion
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Keyword for GSMS-DOCS-BKG-List
    /// </summary>
    internal interface IGSMSDOCSBKGA002View
    {
        /// <summary>
        /// BookingNo is keyed on DocCode, the same key the HBL list uses for its DocCode input.
        /// </summary>
        [Keyword("DocCode", KeyOperator.LIKE)]
        string BookingNo { set; get; }

        [Keyword("ShipmentType", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? ShipmentType { set; get; }

        [Keyword("DocStatus", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? BookingStatus { set; get; }

        /// <summary>
        /// BookingBy is keyed on ShipperName.
        /// </summary>
        [Keyword("ShipperName", KeyOperator.LIKE)]
        string BookingBy { set; get; }

        /// <summary>
        /// Origin is keyed on PORCode, and Destination below on PODCode.
        /// </summary>
        [Keyword("PORCode", KeyOperator.LIKE)]
        string Origin { set; get; }

        [Keyword("PODCode", KeyOperator.LIKE)]
        string Destination { set; get; }

        [Keyword("FlightNo", KeyOperator.LIKE)]
        string Flight { set; get; }

        /// <summary>
        /// EtdFrom and EtdTo bound one ETD range inclusively, giving ETD &gt;= EtdFrom and ETD
        /// &lt;= EtdTo.
        /// </summary>
        [Keyword("ETD", KeyOperator.GREATEREQUAL)]
        DateTime? EtdFrom { set; get; }

        [Keyword("ETD", KeyOperator.LESSEREQUAL)]
        DateTime? EtdTo { set; get; }

        /// <summary>
        /// The closing date range is built the same way, with ClosingDateFrom as the &gt;= bound
        /// and ClosingDateTo as the &lt;= bound.
        /// </summary>
        [Keyword("ClosingDate", KeyOperator.GREATEREQUAL)]
        DateTime? ClosingDateFrom { set; get; }

        [Keyword("ClosingDate", KeyOperator.LESSEREQUAL)]
        DateTime? ClosingDateTo { set; get; }

        [Keyword("LeftOffTerminal", KeyOperator.LIKE)]
        string LeffOffTerminal { set; get; }

        [Keyword("PONo", KeyOperator.LIKE)]
        string PoNo { set; get; }

        [Keyword("DocName", KeyOperator.LIKE)]
        string BkgName { set; get; }

        [Keyword("ContractNo", KeyOperator.LIKE)]
        string ContractNo { set; get; }

        [Keyword("CommodityList", KeyOperator.LIKE)]
        string Commodity { set; get; }

        [Keyword("TerminalName", KeyOperator.LIKE)]
        string TerminalCfs { set; get; }

        [Keyword("MawbNo", KeyOperator.LIKE)]
        string Mawb { set; get; }

        [Keyword("HawbNo", KeyOperator.LIKE)]
        string HawbNo { set; get; }

        [Keyword("RefNo", KeyOperator.LIKE)]
        string InternetRef { set; get; }

        /// <summary>
        /// BookingType is keyed on IncomingDoc.
        /// </summary>
        [Keyword("IncomingDoc", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? BookingType { set; get; }

        [Keyword("MfreightTerm", KeyOperator.EQUAL)]
        [IgnoreValue(true, SystemCode.RemoveAndUpdate)]
        byte? FreightTerm { set; get; }

        /// <summary>
        /// The only string input here compared with EQUAL, and it carries no IgnoreValue.
        /// </summary>
        [Keyword("CargoSource", KeyOperator.EQUAL)]
        string Cargosource { set; get; }

        [Keyword("JobNo", KeyOperator.LIKE)]
        string JobNo { get; set; }

        /// <summary>
        /// A non-nullable byte, so this input can never be null, unlike the nullable EQUAL inputs.
        /// </summary>
        [Keyword("isDelete", KeyOperator.EQUAL)]
        byte OnlyMarkDelete { set; get; }
    }
}
