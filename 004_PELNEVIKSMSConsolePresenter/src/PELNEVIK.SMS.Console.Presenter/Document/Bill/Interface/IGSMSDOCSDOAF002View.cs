using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// User Interface that displays search screen for type "Delivery Order Air Export"
    /// </summary>
    internal interface IGSMSDOCSDOAF002View
    {
        #region properties

        ///<summary>
        /// Thông tin search - Shipment Code
        ///</summary>
        [Keyword("DocCode", KeyOperator.Like)]
        string DocCode { get; set; }

        ///<summary>
        /// Thông tin search - AWB no
        ///</summary>
        [Keyword("HawbNo", KeyOperator.Like)]
        string HAWBNo { get; set; }

        /// <summary>
        /// thông tin tìm kiếm - Mode
        /// </summary>
        [Keyword("ShipmentType", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? ShipmentType { get; set; }

        /// <summary>
        /// thông tin tìm kiếm - Shipment status 
        /// </summary>
        [Keyword("DocStatus", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? DocStatus { get; set; }

        ///<summary>
        /// Thông tin search - Payment status
        ///</summary>
        [Keyword("PaymentStatus", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? PaymentStatus {
            // The attribute, not the member name, names the key "PaymentStatus" with an Equal
            // match. PoDchgCode and PoDlvrCode below show that property and key spellings can
            // differ, so renaming a property here does not change the key it searches. The
            // IgnoreValue attribute carries the same arguments as on ShipmentType, DocStatus,
            // IncomingDoc and FreightTerm. The value is a nullable byte, so a view can hold no
            // value for it. OnlyMarkDelete is a plain byte and always holds a number, even if the
            // user sets nothing.
            get;
            // Both accessors are required, as on every other search property in this interface, so
            // an implementing view must let the presenter write the value as well as read it.
            // EtaFrom and EtaTo share the key "ETA" with GreaterThanEqual and LessThanEqual.
            // Setting both to the same DateTime therefore matches only that exact ETA.
            set;
        }

        ///<summary>
        /// Thông tin search - POD DcHg
        ///</summary>
        [Keyword("PODchgCode", KeyOperator.Like)]
        string PoDchgCode { get; set; }

        ///<summary>
        /// Thông tin search - POD
        ///</summary>
        [Keyword("PODCode", KeyOperator.Like)]
        string PODCode { get; set; }

        /// <summary>
        /// Thông tin search - POD Dlvr
        /// </summary>
        [Keyword("PODlvrCode", KeyOperator.Like)]
        string PoDlvrCode { get; set; }

        /// <summary>
        /// Thông tin search - Flight No
        /// </summary>
        [Keyword("FlightNo", KeyOperator.Like)]
        string FlightNo { get; set; }

        /// <summary>
        /// Thông tin search - ETA From
        /// </summary>
        [Keyword("ETA", KeyOperator.GreaterThanEqual)]
        System.DateTime? EtaFrom { get; set; }

        /// <summary>
        /// Thông tin search - ETA To
        /// </summary>
        [Keyword("ETA", KeyOperator.LessThanEqual)]
        System.DateTime? EtaTo { get; set; }

        ///<summary>
        /// Thông tin search - In/Out
        ///</summary>
        [Keyword("IncomingDoc", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? IncomingDoc { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - Shipment Name
        /// </summary>
        [Keyword("DocName", KeyOperator.Like)]
        string DocName { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - PO No
        /// </summary>
        [Keyword("PONo", KeyOperator.Like)]
        string PoNo { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - Contract No
        /// </summary>
        [Keyword("ContractNo",KeyOperator.Like)]
        string ContractNo { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - Freight term
        /// </summary>
        [Keyword("MfreightTerm", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? FreightTerm { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - Cargo Source
        /// </summary>
        [Keyword("CargoSource", KeyOperator.Equal)]
        string CargoSource { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - Commodity
        /// </summary>
        [Keyword("CommodityList", KeyOperator.Like)]
        string CommodityList { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - Job No
        /// </summary>
        [Keyword("JobNo", KeyOperator.Like)]
        string JobNo { get; set; }

        /// <summary>
        /// Thông tin tìm kiếm - MAWB
        /// </summary>
        [Keyword("MBL", KeyOperator.Like)]
        string MawbNo { get; set; }

        /// <summary>
        /// Thông tin search - Consignee Name
        /// </summary>
        [Keyword("CneeName", KeyOperator.Like)]
        string CneeName { get; set; }

        /// <summary>
        /// Thông tin search - Handling Agent
        /// </summary>
        [Keyword("HandlingAgentName", KeyOperator.Like)]
        string HandlingAgent { get; set; }

        /// <summary>
        /// Thông tin search - Tra cứu tab Shipemt 
        /// </summary>
        [Keyword("ShipmentCode", KeyOperator.Like)]
        string ShipmentCode { get; set; }

        /// <summary>
        /// Giá trị tìm kiếm - OnlyMarkDelete
        /// </summary>
        [Keyword("isDelete", KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }

        #endregion
    }
}
