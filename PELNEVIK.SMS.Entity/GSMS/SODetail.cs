/*
 * Holds one container row tied to a shipping order through a nullable ShippingOrderID Guid. It has
 * a ContainerNumber, a ContType code and ContTypeName, carrier and shipper seal numbers, a Temp
 * string, and nullable byte values AprtOfCont and ShipperOwned. Each property is a data member
 * whose setter stores the value and notifies only when it differs from the old one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class SODetail : EntityBase
    {
        private byte? _AprtOfCont;
        [DataMember] public byte? AprtOfCont { get { return _AprtOfCont; } set { if (Equals(_AprtOfCont, value)) return; _AprtOfCont = value; OnPropertyChanged("AprtOfCont"); } }
        private string _CarrierSealNo;
        [DataMember] public string CarrierSealNo { get { return _CarrierSealNo; } set { if (Equals(_CarrierSealNo, value)) return; _CarrierSealNo = value; OnPropertyChanged("CarrierSealNo"); } }
        /// <summary>
        /// ContType and ContTypeName are separate strings; assigning one never updates the other,
        /// so callers set both together.
        /// </summary>
        private string _ContType;
        [DataMember] public string ContType { get { return _ContType; } set { if (Equals(_ContType, value)) return; _ContType = value; OnPropertyChanged("ContType"); } }
        private string _ContTypeName;
        [DataMember] public string ContTypeName { get { return _ContTypeName; } set { if (Equals(_ContTypeName, value)) return; _ContTypeName = value; OnPropertyChanged("ContTypeName"); } }
        private string _ContainerNumber;
        [DataMember] public string ContainerNumber { get { return _ContainerNumber; } set { if (Equals(_ContainerNumber, value)) return; _ContainerNumber = value; OnPropertyChanged("ContainerNumber"); } }
        /// <summary>
        /// ShipperOwned is a nullable byte, not a bool, so it can hold null or any value from 0 to
        /// 255, and nothing here narrows that range.
        /// </summary>
        private byte? _ShipperOwned;
        [DataMember] public byte? ShipperOwned { get { return _ShipperOwned; } set { if (Equals(_ShipperOwned, value)) return; _ShipperOwned = value; OnPropertyChanged("ShipperOwned"); } }
        private string _ShipperSealNo;
        [DataMember] public string ShipperSealNo { get { return _ShipperSealNo; } set { if (Equals(_ShipperSealNo, value)) return; _ShipperSealNo = value; OnPropertyChanged("ShipperSealNo"); } }
        private Guid? _ShippingOrderID;
        [DataMember] public Guid? ShippingOrderID { get { return _ShippingOrderID; } set { if (Equals(_ShippingOrderID, value)) return; _ShippingOrderID = value; OnPropertyChanged("ShippingOrderID"); } }
        /// <summary>
        /// Temp is free text; no unit, number format or range is applied on assignment.
        /// </summary>
        private string _Temp;
        [DataMember] public string Temp { get { return _Temp; } set { if (Equals(_Temp, value)) return; _Temp = value; OnPropertyChanged("Temp"); } }
    }
}
