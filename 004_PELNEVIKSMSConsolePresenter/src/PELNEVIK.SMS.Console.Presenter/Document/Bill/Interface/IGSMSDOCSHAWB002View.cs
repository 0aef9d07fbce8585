using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Entity.Enums;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using System;


namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// User Interface that displays search screen for type "House Air Waybill"
    /// </summary>
    internal interface IGSMSDOCSHAWB002View
    {
        #region properties

        /// <summary>
        /// Thông tin search - Shipment Code
        /// </summary>
        [Keyword("DocCode", KeyOperator.Like)]
        string DocCode { get; set; }

        ///<summary>
        /// Thông tin search - Mode
        ///</summary>
        [Keyword("ShipmentType", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? ShipmentType {get; set;}

        ///<summary>
        /// Thông tin search - Shipment status
        ///</summary>
        [IgnoreValue(true, SystemCode.System)]
        [Keyword("DocStatus", KeyOperator.Equal)]
        byte? DocStatus { get; set; }

        ///<summary>
        /// Thông tin search - Payment status
        ///</summary>
        [Keyword("PaymentStatus", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? PaymentStatus {get; set;}

        ///<summary>
        ///Thông tin search MAWB
        ///</summary>
        [Keyword("MBL", KeyOperator.Like)]
        string Mbl { get; set; }

        ///<summary>
        /// Thông tin search - POR
        ///</summary>
        [Keyword("PORCode", KeyOperator.Like)]
        string PORCode {get; set;}

        ///<summary>
        /// Thông tin search - FDEST
        ///</summary>
        [Keyword("FdestCode", KeyOperator.Like)]
        string FdestCode { get; set; }

        ///<summary>
        /// Thông tin search - PO No
        ///</summary>
        [Keyword("PONo", KeyOperator.Like)]
        string PoNo { get; set; }

        ///<summary>
        /// Thông tin search - Flight No
        ///</summary>
        [Keyword("FlightNo", KeyOperator.Like)]
        string FlightNo { get; set; }

        ///<summary>
        /// Thông tin search - ETD From
        ///</summary>
        [Keyword("ETD", KeyOperator.GreaterThanEqual)]
        DateTime? Etdfrom {get; set;}

        ///<summary>
        /// Thông tin search - ETD To
        ///</summary>
        [Keyword("ETD", KeyOperator.LessThanEqual)]
        DateTime? Etdto {get; set;}

        ///<summary>
        /// Thông tin search - Contract No
        ///</summary>
        [Keyword("ContractNo", KeyOperator.Like)]
        string ContractNo { get; set; }

        ///<summary>
        /// Thông tin search - In/Out
        ///</summary>
        [Keyword("IncomingDoc", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? HAWBType {get; set;}

        ///<summary>
        /// Thông tin search - Shipment Name
        ///</summary>
        [Keyword("DocName", KeyOperator.Like)]
        string HAWBName { get; set; }

        ///<summary>
        /// Thông tin search - Commodity
        ///</summary>
        [Keyword("CommodityList", KeyOperator.Like)]
        string Commodity {get; set;}

        ///<summary>
        /// Thông tin search - Cust Ref No
        ///</summary>
        [Keyword("RefNo", KeyOperator.Like)]
        string InternetRef { get; set; }

        /// <summary>
        /// Thông tin search - Freight Term
        /// </summary>
        [Keyword("MfreightTerm", KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.System)]
        byte? FreightTerm { get; set; }

        ///<summary>
        /// Thông tin search - Cargo Source
        ///</summary>
        [Keyword("CargoSource", KeyOperator.Equal)]
        string CargoSource { get; set; }

        ///<summary>
        /// Thông tin search - Shipper Name
        ///</summary>
        [Keyword("ShipperName", KeyOperator.Like)]
        string Shipper { get; set; }

        ///<summary>
        /// Thông tin search - Job No
        ///</summary>
        [Keyword("JobNo", KeyOperator.Like)]
        string JobNo { get; set; }

        ///<summary>
        /// Thông tin search - Booking No
        ///</summary>
        [Keyword("BkgNo", KeyOperator.Like)]
        string BookingNo { get; set; }

        ///<summary>
        /// Thông tin search - Handling Agent
        ///</summary>
        [Keyword("HandlingAgentName", KeyOperator.Like)]
        string Agent { get; set; }

        ///<summary>
        /// Thông tin search - Shipment Code trong tab tra cứu nhanh
        ///</summary>
        [Keyword("ShipmentCode", KeyOperator.Like)]
        string ShipmentCode { get; set; }
        ///<summary>
        ///Hien thi nhanh
        ///</summary>
        [Keyword("isDelete", KeyOperator.Equal)]
        byte OnlyMarkDelete { get; set; }

        #endregion
    }
}
