/*
 * Holds one shipping order as a flat set of data-contract properties. Parties (carrier, Cnee,
 * notify party, shipper, FWAgent) and places (POL, POD, POR, PODlvr, FDest) are mostly given as a
 * code, a nullable Guid and a name. It also has FileID, JobNo, MBLNo, SONo, SOName and SOType,
 * VSL1 and VSL2 with Voy1 and Voy2, ETD1 and ETA2, and isDelete with user and date audit fields.
 * Every setter compares the new value with its private field and returns without notifying when
 * they are equal. Otherwise it stores the value and calls OnPropertyChanged with the property name
 * as a literal. SOCargoDetail and SODetail carry a ShippingOrderID of their own; this class holds
 * no collection of them.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ShippingOrder : EntityBase
    {
        /// <summary>
        /// Carrier is held as three independent values: CarrierCode, CarrierID and CarrierName.
        /// Setting the Guid does not refresh the code or the name, so a caller changing the carrier
        /// must assign all three to keep them consistent.
        /// </summary>
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        private Guid? _CarrierID;
        [DataMember] public Guid? CarrierID { get { return _CarrierID; } set { if (Equals(_CarrierID, value)) return; _CarrierID = value; OnPropertyChanged("CarrierID"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        /// <summary>
        /// The Cnee group adds an address to the code, Guid and name. Each of the four raises its
        /// own notification, so filling the whole group fires up to four change events.
        /// </summary>
        private string _CneeAddress;
        [DataMember] public string CneeAddress { get { return _CneeAddress; } set { if (Equals(_CneeAddress, value)) return; _CneeAddress = value; OnPropertyChanged("CneeAddress"); } }
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        private Guid? _CneeID;
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        /// <summary>
        /// DateCreate is nullable and kept apart from DateUpdate near the end of the class; neither
        /// is set automatically here.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        /// <summary>
        /// The order keeps one departure date, ETD1, and one arrival date, ETA2. Both are nullable
        /// and independent of VSL1, VSL2, Voy1 and Voy2.
        /// </summary>
        private DateTime? _ETA2;
        [DataMember] public DateTime? ETA2 { get { return _ETA2; } set { if (Equals(_ETA2, value)) return; _ETA2 = value; OnPropertyChanged("ETA2"); } }
        private DateTime? _ETD1;
        [DataMember] public DateTime? ETD1 { get { return _ETD1; } set { if (Equals(_ETD1, value)) return; _ETD1 = value; OnPropertyChanged("ETD1"); } }
        /// <summary>
        /// FDestCode, FDestID and FDestName form another code, Guid and name triple with no
        /// consistency check between them.
        /// </summary>
        private string _FDestCode;
        [DataMember] public string FDestCode { get { return _FDestCode; } set { if (Equals(_FDestCode, value)) return; _FDestCode = value; OnPropertyChanged("FDestCode"); } }
        private Guid? _FDestID;
        [DataMember] public Guid? FDestID { get { return _FDestID; } set { if (Equals(_FDestID, value)) return; _FDestID = value; OnPropertyChanged("FDestID"); } }
        private string _FDestName;
        [DataMember] public string FDestName { get { return _FDestName; } set { if (Equals(_FDestName, value)) return; _FDestName = value; OnPropertyChanged("FDestName"); } }
        /// <summary>
        /// FWAgent has only a code and a name, with no Guid, so within this class it cannot be
        /// matched by ID the way carrier, Cnee and notify party can.
        /// </summary>
        private string _FWAgentCode;
        [DataMember] public string FWAgentCode { get { return _FWAgentCode; } set { if (Equals(_FWAgentCode, value)) return; _FWAgentCode = value; OnPropertyChanged("FWAgentCode"); } }
        private string _FWAgentName;
        [DataMember] public string FWAgentName { get { return _FWAgentName; } set { if (Equals(_FWAgentName, value)) return; _FWAgentName = value; OnPropertyChanged("FWAgentName"); } }
        /// <summary>
        /// FileID is a nullable Guid. TelexRelease also carries a FileID, but nothing here ties the
        /// two together.
        /// </summary>
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        /// <summary>
        /// JobNo, MBLNo and SONo are free strings. No format or uniqueness is checked on
        /// assignment, and comparison is ordinal and case-sensitive.
        /// </summary>
        private string _JobNo;
        [DataMember] public string JobNo { get { return _JobNo; } set { if (Equals(_JobNo, value)) return; _JobNo = value; OnPropertyChanged("JobNo"); } }
        private string _MBLNo;
        [DataMember] public string MBLNo { get { return _MBLNo; } set { if (Equals(_MBLNo, value)) return; _MBLNo = value; OnPropertyChanged("MBLNo"); } }
        /// <summary>
        /// Notify party follows the same four-value pattern as Cnee (address, code, Guid and name),
        /// each assigned and notified separately.
        /// </summary>
        private string _NotifyPartyAddress;
        [DataMember] public string NotifyPartyAddress { get { return _NotifyPartyAddress; } set { if (Equals(_NotifyPartyAddress, value)) return; _NotifyPartyAddress = value; OnPropertyChanged("NotifyPartyAddress"); } }
        private string _NotifyPartyCode;
        [DataMember] public string NotifyPartyCode { get { return _NotifyPartyCode; } set { if (Equals(_NotifyPartyCode, value)) return; _NotifyPartyCode = value; OnPropertyChanged("NotifyPartyCode"); } }
        private Guid? _NotifyPartyID;
        [DataMember] public Guid? NotifyPartyID { get { return _NotifyPartyID; } set { if (Equals(_NotifyPartyID, value)) return; _NotifyPartyID = value; OnPropertyChanged("NotifyPartyID"); } }
        private string _NotifyPartyName;
        [DataMember] public string NotifyPartyName { get { return _NotifyPartyName; } set { if (Equals(_NotifyPartyName, value)) return; _NotifyPartyName = value; OnPropertyChanged("NotifyPartyName"); } }
        /// <summary>
        /// POD, PODlvr, POL and POR each repeat the code, Guid and name triple. The lowercase
        /// letters in PODlvr are part of the property name and must match the strings passed to
        /// OnPropertyChanged.
        /// </summary>
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private Guid? _PODID;
        [DataMember] public Guid? PODID { get { return _PODID; } set { if (Equals(_PODID, value)) return; _PODID = value; OnPropertyChanged("PODID"); } }
        private string _PODName;
        [DataMember] public string PODName { get { return _PODName; } set { if (Equals(_PODName, value)) return; _PODName = value; OnPropertyChanged("PODName"); } }
        private string _PODlvrCode;
        [DataMember] public string PODlvrCode { get { return _PODlvrCode; } set { if (Equals(_PODlvrCode, value)) return; _PODlvrCode = value; OnPropertyChanged("PODlvrCode"); } }
        private Guid? _PODlvrID;
        [DataMember] public Guid? PODlvrID { get { return _PODlvrID; } set { if (Equals(_PODlvrID, value)) return; _PODlvrID = value; OnPropertyChanged("PODlvrID"); } }
        private string _PODlvrName;
        [DataMember] public string PODlvrName { get { return _PODlvrName; } set { if (Equals(_PODlvrName, value)) return; _PODlvrName = value; OnPropertyChanged("PODlvrName"); } }
        private string _POLCode;
        [DataMember] public string POLCode { get { return _POLCode; } set { if (Equals(_POLCode, value)) return; _POLCode = value; OnPropertyChanged("POLCode"); } }
        private Guid? _POLID;
        [DataMember] public Guid? POLID { get { return _POLID; } set { if (Equals(_POLID, value)) return; _POLID = value; OnPropertyChanged("POLID"); } }
        private string _POLName;
        [DataMember] public string POLName { get { return _POLName; } set { if (Equals(_POLName, value)) return; _POLName = value; OnPropertyChanged("POLName"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private Guid? _PORID;
        [DataMember] public Guid? PORID { get { return _PORID; } set { if (Equals(_PORID, value)) return; _PORID = value; OnPropertyChanged("PORID"); } }
        private string _PORName;
        [DataMember] public string PORName { get { return _PORName; } set { if (Equals(_PORName, value)) return; _PORName = value; OnPropertyChanged("PORName"); } }
        private string _SOName;
        [DataMember] public string SOName { get { return _SOName; } set { if (Equals(_SOName, value)) return; _SOName = value; OnPropertyChanged("SOName"); } }
        private string _SONo;
        [DataMember] public string SONo { get { return _SONo; } set { if (Equals(_SONo, value)) return; _SONo = value; OnPropertyChanged("SONo"); } }
        /// <summary>
        /// SOType is a nullable int with no range limit applied here. Null and 0 compare unequal,
        /// so assigning 0 to an order whose SOType is unset raises a notification.
        /// </summary>
        private int? _SOType;
        [DataMember] public int? SOType { get { return _SOType; } set { if (Equals(_SOType, value)) return; _SOType = value; OnPropertyChanged("SOType"); } }
        /// <summary>
        /// Shipper has an address, a code and a name but no Guid, unlike Cnee and notify party.
        /// </summary>
        private string _ShipperAddress;
        [DataMember] public string ShipperAddress { get { return _ShipperAddress; } set { if (Equals(_ShipperAddress, value)) return; _ShipperAddress = value; OnPropertyChanged("ShipperAddress"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        /// <summary>
        /// VSL1, VSL2, Voy1 and Voy2 are four separate strings; nothing keeps VSL1 and Voy1, or
        /// VSL2 and Voy2, set together.
        /// </summary>
        private string _VSL1;
        [DataMember] public string VSL1 { get { return _VSL1; } set { if (Equals(_VSL1, value)) return; _VSL1 = value; OnPropertyChanged("VSL1"); } }
        private string _VSL2;
        [DataMember] public string VSL2 { get { return _VSL2; } set { if (Equals(_VSL2, value)) return; _VSL2 = value; OnPropertyChanged("VSL2"); } }
        private string _Voy1;
        [DataMember] public string Voy1 { get { return _Voy1; } set { if (Equals(_Voy1, value)) return; _Voy1 = value; OnPropertyChanged("Voy1"); } }
        private string _Voy2;
        [DataMember] public string Voy2 { get { return _Voy2; } set { if (Equals(_Voy2, value)) return; _Voy2 = value; OnPropertyChanged("Voy2"); } }
        /// <summary>
        /// isDelete is a non-nullable byte, so a newly created order starts at 0. Its notification
        /// name is the lower-camel "isDelete".
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        /// <summary>
        /// UserCreate, UserUpdate and DateUpdate are plain data members that this class never fills
        /// itself, so they hold whatever the caller last assigned.
        /// </summary>
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
