using System;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// User Interface that displays search screen for type "Delivery Order Sea Export"
    /// </summary>
    internal interface IGSMSDOCSDOSF010View
    {
        #region properties

        ///<summary>
        /// Thông tin search - DOC Code
        ///</summary>
        [Keyword("DocCode", KeyOperator.Like)]
        string DocCode
        {
            // Matched with Like against the key "DocCode". ShipmentCode further down uses its own
            // key "ShipmentCode", so the two search fields are not interchangeable.
            get;
            set;
        }
        ///<summary>
        /// Thông tin search - Shipment type
        ///</summary>
        [Keyword("ShipmentType", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? ShipmentType
        {
            get;
            set;
        }
        ///<summary>
        /// Thông tin search - Shipment status
        ///</summary>
        [IgnoreValue(true, SystemCode.System)]
        [Keyword("DocStatus", KeyOperator.Equal)]
        byte? ShipmentStatus
        {
            // The property is named ShipmentStatus, but the attribute binds it to the key
            // "DocStatus". Attribute order differs from the neighbouring properties, but both
            // attributes are still applied.
            get;
            set;
        }
        ///<summary>
        /// Thông tin search - Payment status
        ///</summary>
        [Keyword("PaymentStatus", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? PaymentStatus
        {
            // An Equal match on "PaymentStatus". Like the other byte? filters here, it carries
            // IgnoreValue with the same arguments.
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - POR
        ///</summary>
        [Keyword("PORCode", KeyOperator.Like)]
        string PORCode
        {
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - POL
        ///</summary>
        [Keyword("POLCode", KeyOperator.Like)]
        string POLCode
        {
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - POD 
        ///</summary>
        [Keyword("PODCode", KeyOperator.Like)]
        string PODCode
        {
            // POR, POL and POD each use a Like match on their own code key. One code does not
            // narrow the other two.
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - Vessel
        ///</summary>
        [Keyword("Vessel", KeyOperator.Like)]
        string Vessel
        {
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - V.No
        ///</summary>
        [Keyword("Voy", KeyOperator.Like)]
        string Voy
        {
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - ETA From
        ///</summary>
        [Keyword("ETA", KeyOperator.GreaterThanEqual)]
        System.DateTime? Etafrom
        {
            // Etafrom and Etato share the key "ETA". GreaterThanEqual and LessThanEqual make both
            // ends inclusive. Setting both to the same value matches only that exact ETA, and a
            // From later than To cannot match any row.
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - ETA To
        ///</summary>
        [Keyword("ETA", KeyOperator.LessThanEqual)]
        System.DateTime? Etato
        {
            // The upper bound uses LessThanEqual, so a row whose ETA equals this value is
            // included.
            get;
            set;
        }

        ///<summary>
        /// Thông tin search - In/Out
        ///</summary>
        [Keyword("IncomingDoc", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? DOType { get; set; }

        ///<summary>
        /// Thông tin search - Shipment Name
        ///</summary>
        [Keyword("DocName", KeyOperator.Like)]
        string HBLName { set; get; }

        ///<summary>
        /// Thông tin search - Contract No
        ///</summary>
        [Keyword("ContractNo", KeyOperator.Like)]
        string ContactNo { set; get; }

        ///<summary>
        /// Thông tin search - PO No
        ///</summary>
        [Keyword("PONo", KeyOperator.Like)]
        string PoNo { get; set; }

        ///<summary>
        /// Thông tin search - Freight Term
        ///</summary>
        [Keyword("MfreightTerm", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? FreightTerm { get; set; }

        ///<summary>
        /// Thông tin search - Cargo source
        ///</summary>
        [Keyword("CargoSource", KeyOperator.Equal)]
        string CargoSource { set; get; }

        ///<summary>
        /// Thông tin search - Commodity
        ///</summary>
        [Keyword("CommodityList", KeyOperator.Like)]
        string Commodity { set; get; }

        ///<summary>
        /// Thông tin search - Job No
        ///</summary>
        [Keyword("JobNo", KeyOperator.Like)]
        string JobNo { set; get; }

        ///<summary>
        /// Thông tin search - Cnee
        ///</summary>
        [Keyword("CneeName", KeyOperator.Like)]
        string Cnee { set; get; }

        ///<summary>
        /// Thông tin search - Handling Agent
        ///</summary>
        [Keyword("HandlingAgentName", KeyOperator.Like)]
        string HandlingAgent { set; get; }

        ///<summary>
        /// Thông tin search - MAWB
        ///</summary>
        [Keyword("MBL", KeyOperator.Like)]
        string Mbl { set; get; }

        ///<summary>
        /// Thông tin search - AWB No
        ///</summary>
        [Keyword("HBLNo", KeyOperator.Like)]
        string HBLNo { set; get; }

        ///<summary>
        /// Thông tin tìm kiếm - Shipment Code trong chức năng tìm kiếm
        ///</summary>
        [Keyword("ShipmentCode", KeyOperator.Like)]
        string ShipmentCode
        {
            // The key here is "ShipmentCode", which is separate from DocCode. HBLName maps to
            // "DocName", and ContactNo maps to "ContractNo", so property names are not the keys.
            // OnlyMarkDelete below is a plain byte, so it always holds a value, unlike the
            // nullable filters.
            get;
            set;
        }

        ///<summary>
        /// Thông tin tìm kiếm - Chỉ lấy các mã đã bị caccelled
        ///</summary>
        [Keyword("isDelete", KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }
        #endregion
    }
}
