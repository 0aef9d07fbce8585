/*
 * Holds one priced line of a local charge, carrying a ChargeID Guid along with the charge basis,
 * currency, shipment type, unit price and VAT code.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class LocalChargeDetail : EntityBase
    {
        private Guid? _ChargeID;
        [DataMember] public Guid? ChargeID { get { return _ChargeID; } set { if (Equals(_ChargeID, value)) return; _ChargeID = value; OnPropertyChanged("ChargeID"); } }
        private string _ChargePer;
        [DataMember] public string ChargePer { get { return _ChargePer; } set { if (Equals(_ChargePer, value)) return; _ChargePer = value; OnPropertyChanged("ChargePer"); } }
        private string _Currency;
        [DataMember] public string Currency { get { return _Currency; } set { if (Equals(_Currency, value)) return; _Currency = value; OnPropertyChanged("Currency"); } }
        private byte _ShipmentType;
        [DataMember] public byte ShipmentType { get { return _ShipmentType; } set { if (Equals(_ShipmentType, value)) return; _ShipmentType = value; OnPropertyChanged("ShipmentType"); } }
        /// <summary>
        /// UnitPrice is an int here, unlike the decimal? UnitPrice of HawbFrtShow, so it holds
        /// whole numbers only and cannot be null. A decimal source needs an explicit cast, which
        /// truncates 12.75 to 12.
        /// </summary>
        private int _UnitPrice;
        [DataMember] public int UnitPrice { get { return _UnitPrice; } set { if (Equals(_UnitPrice, value)) return; _UnitPrice = value; OnPropertyChanged("UnitPrice"); } }
        private string _VATCode;
        [DataMember] public string VATCode { get { return _VATCode; } set { if (Equals(_VATCode, value)) return; _VATCode = value; OnPropertyChanged("VATCode"); } }
    }
}
