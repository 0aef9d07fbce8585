/*
 * Carries the header of one document: its DocID, DocCode, DocType and HBLNo and HawbNo numbers,
 * the BillTo, Cnee, Shipper, Carrier and other groups, Vessel and Voy, ETA and ETD, several byte
 * or int type codes, and delete and audit fields. Most groups pair a nullable Guid with separate
 * Code and Name strings, and some add an Address. Every property uses the same setter: compare
 * with object.Equals, return early when equal, otherwise assign and call the inherited
 * OnPropertyChanged with the property's name. No setter touches any other field, so related
 * members never change together on their own.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// [DataContract] limits DataContractSerializer to the [DataMember] properties, which it writes
    /// through these setters. [Serializable] lets field-based serialization copy the private
    /// backing fields directly, without running the setters or their notifications.
    /// </summary>
    [Serializable]
    [DataContract]
    public class DocumentHeader : EntityBase
    {
        /// <summary>
        /// BillToAddress, BillToCode, BillToID and BillToName form one group. As in every group
        /// here, assigning BillToID does not look up or clear the code, name or address, so callers
        /// must set all of them together to keep them consistent.
        /// </summary>
        private string _BillToAddress;
        [DataMember] public string BillToAddress { get { return _BillToAddress; } set { if (Equals(_BillToAddress, value)) return; _BillToAddress = value; OnPropertyChanged("BillToAddress"); } }
        private string _BillToCode;
        [DataMember] public string BillToCode { get { return _BillToCode; } set { if (Equals(_BillToCode, value)) return; _BillToCode = value; OnPropertyChanged("BillToCode"); } }
        /// <summary>
        /// Nullable, so a header can have no BillToID. Null compares equal to null, so clearing an
        /// already empty ID raises no notification.
        /// </summary>
        private Guid? _BillToID;
        [DataMember] public Guid? BillToID { get { return _BillToID; } set { if (Equals(_BillToID, value)) return; _BillToID = value; OnPropertyChanged("BillToID"); } }
        private string _BillToName;
        [DataMember] public string BillToName { get { return _BillToName; } set { if (Equals(_BillToName, value)) return; _BillToName = value; OnPropertyChanged("BillToName"); } }
        /// <summary>
        /// The Cnee group follows the same ID, Code, Name and Address layout as BillTo and Shipper,
        /// with the same independence between members.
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
        /// The Coloader group has no address member, only ID, Code and Name.
        /// </summary>
        private string _ColoaderCode;
        [DataMember] public string ColoaderCode { get { return _ColoaderCode; } set { if (Equals(_ColoaderCode, value)) return; _ColoaderCode = value; OnPropertyChanged("ColoaderCode"); } }
        private Guid? _ColoaderID;
        [DataMember] public Guid? ColoaderID { get { return _ColoaderID; } set { if (Equals(_ColoaderID, value)) return; _ColoaderID = value; OnPropertyChanged("ColoaderID"); } }
        private string _ColoaderName;
        [DataMember] public string ColoaderName { get { return _ColoaderName; } set { if (Equals(_ColoaderName, value)) return; _ColoaderName = value; OnPropertyChanged("ColoaderName"); } }
        /// <summary>
        /// DateCreate is declared apart from UserCreate, UserUpdate and DateUpdate at the end. With
        /// no DataMember Order given, DataContractSerializer writes members alphabetically, so
        /// where they are declared does not change the serialized order.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _DocCode;
        [DataMember] public string DocCode { get { return _DocCode; } set { if (Equals(_DocCode, value)) return; _DocCode = value; OnPropertyChanged("DocCode"); } }
        /// <summary>
        /// DocID is a non-nullable Guid, unlike the other IDs here, so it cannot be null and always
        /// serializes with a value.
        /// </summary>
        private Guid _DocID;
        [DataMember] public Guid DocID { get { return _DocID; } set { if (Equals(_DocID, value)) return; _DocID = value; OnPropertyChanged("DocID"); } }
        /// <summary>
        /// DocType is a non-nullable byte defaulting to 0. The class attaches no meaning to its
        /// values and accepts any of 0 to 255.
        /// </summary>
        private byte _DocType;
        [DataMember] public byte DocType { get { return _DocType; } set { if (Equals(_DocType, value)) return; _DocType = value; OnPropertyChanged("DocType"); } }
        /// <summary>
        /// ETA and ETD are independent nullable dates. Nothing here checks that one precedes the
        /// other, and each raises its own notification.
        /// </summary>
        private DateTime? _ETA;
        [DataMember] public DateTime? ETA { get { return _ETA; } set { if (Equals(_ETA, value)) return; _ETA = value; OnPropertyChanged("ETA"); } }
        private DateTime? _ETD;
        [DataMember] public DateTime? ETD { get { return _ETD; } set { if (Equals(_ETD, value)) return; _ETD = value; OnPropertyChanged("ETD"); } }
        /// <summary>
        /// Fdest, like POD, PODlvr, POL and POR, holds a nullable Guid under a name without an ID
        /// suffix, with the matching Code and Name strings stored beside it.
        /// </summary>
        private Guid? _Fdest;
        [DataMember] public Guid? Fdest { get { return _Fdest; } set { if (Equals(_Fdest, value)) return; _Fdest = value; OnPropertyChanged("Fdest"); } }
        private string _FdestCode;
        [DataMember] public string FdestCode { get { return _FdestCode; } set { if (Equals(_FdestCode, value)) return; _FdestCode = value; OnPropertyChanged("FdestCode"); } }
        private string _FdestName;
        [DataMember] public string FdestName { get { return _FdestName; } set { if (Equals(_FdestName, value)) return; _FdestName = value; OnPropertyChanged("FdestName"); } }
        /// <summary>
        /// HBLNo and HawbNo are separate strings; both may be set, and neither is checked against
        /// the other.
        /// </summary>
        private string _HBLNo;
        [DataMember] public string HBLNo { get { return _HBLNo; } set { if (Equals(_HBLNo, value)) return; _HBLNo = value; OnPropertyChanged("HBLNo"); } }
        /// <summary>
        /// HandlingTerm is a plain byte, so a new header reads 0. IncomingDoc, MovementType and
        /// RoutingType are nullable bytes and can also be left unset.
        /// </summary>
        private byte _HandlingTerm;
        [DataMember] public byte HandlingTerm { get { return _HandlingTerm; } set { if (Equals(_HandlingTerm, value)) return; _HandlingTerm = value; OnPropertyChanged("HandlingTerm"); } }
        private string _HawbNo;
        [DataMember] public string HawbNo { get { return _HawbNo; } set { if (Equals(_HawbNo, value)) return; _HawbNo = value; OnPropertyChanged("HawbNo"); } }
        private byte? _IncomingDoc;
        [DataMember] public byte? IncomingDoc { get { return _IncomingDoc; } set { if (Equals(_IncomingDoc, value)) return; _IncomingDoc = value; OnPropertyChanged("IncomingDoc"); } }
        /// <summary>
        /// POD, POL and POR each keep an ID with separate Code and Name strings. Replacing the ID
        /// leaves the previous code and name in place until they are assigned too.
        /// </summary>
        private Guid? _POD;
        [DataMember] public Guid? POD { get { return _POD; } set { if (Equals(_POD, value)) return; _POD = value; OnPropertyChanged("POD"); } }
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private string _PODName;
        [DataMember] public string PODName { get { return _PODName; } set { if (Equals(_PODName, value)) return; _PODName = value; OnPropertyChanged("PODName"); } }
        /// <summary>
        /// PODlvr uses the same layout as POD but is stored in its own fields, so setting one does
        /// not affect the other.
        /// </summary>
        private Guid? _PODlvr;
        [DataMember] public Guid? PODlvr { get { return _PODlvr; } set { if (Equals(_PODlvr, value)) return; _PODlvr = value; OnPropertyChanged("PODlvr"); } }
        private string _PODlvrCode;
        [DataMember] public string PODlvrCode { get { return _PODlvrCode; } set { if (Equals(_PODlvrCode, value)) return; _PODlvrCode = value; OnPropertyChanged("PODlvrCode"); } }
        private string _PODlvrName;
        [DataMember] public string PODlvrName { get { return _PODlvrName; } set { if (Equals(_PODlvrName, value)) return; _PODlvrName = value; OnPropertyChanged("PODlvrName"); } }
        private Guid? _POL;
        [DataMember] public Guid? POL { get { return _POL; } set { if (Equals(_POL, value)) return; _POL = value; OnPropertyChanged("POL"); } }
        private string _POLCode;
        [DataMember] public string POLCode { get { return _POLCode; } set { if (Equals(_POLCode, value)) return; _POLCode = value; OnPropertyChanged("POLCode"); } }
        private string _POLName;
        [DataMember] public string POLName { get { return _POLName; } set { if (Equals(_POLName, value)) return; _POLName = value; OnPropertyChanged("POLName"); } }
        private Guid? _POR;
        [DataMember] public Guid? POR { get { return _POR; } set { if (Equals(_POR, value)) return; _POR = value; OnPropertyChanged("POR"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private string _PORName;
        [DataMember] public string PORName { get { return _PORName; } set { if (Equals(_PORName, value)) return; _PORName = value; OnPropertyChanged("PORName"); } }
        /// <summary>
        /// The Shipper group repeats the four-member layout of BillTo and Cnee.
        /// </summary>
        private string _ShipperAddress;
        [DataMember] public string ShipperAddress { get { return _ShipperAddress; } set { if (Equals(_ShipperAddress, value)) return; _ShipperAddress = value; OnPropertyChanged("ShipperAddress"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        private Guid? _ShipperID;
        [DataMember] public Guid? ShipperID { get { return _ShipperID; } set { if (Equals(_ShipperID, value)) return; _ShipperID = value; OnPropertyChanged("ShipperID"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        /// <summary>
        /// Vessel and Voy are free text compared case-sensitively, so a change in letter case alone
        /// counts as a new value and raises a notification.
        /// </summary>
        private string _Vessel;
        [DataMember] public string Vessel { get { return _Vessel; } set { if (Equals(_Vessel, value)) return; _Vessel = value; OnPropertyChanged("Vessel"); } }
        private string _Voy;
        [DataMember] public string Voy { get { return _Voy; } set { if (Equals(_Voy, value)) return; _Voy = value; OnPropertyChanged("Voy"); } }
        /// <summary>
        /// isDelete is a byte starting at 0. Setting the value it already holds returns before
        /// OnPropertyChanged is reached.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        /// <summary>
        /// BkgType is the only int here and is nullable, so it accepts any Int32 or null rather
        /// than a byte range.
        /// </summary>
        private int? _BkgType;
        [DataMember] public int? BkgType { get { return _BkgType; } set { if (Equals(_BkgType, value)) return; _BkgType = value; OnPropertyChanged("BkgType"); } }
        /// <summary>
        /// The handling agent is split across HandlingAgentCode and HandlingAgentName here and the
        /// Guid HandlingAgent further down. Assigning one leaves the others as they were.
        /// </summary>
        private string _HandlingAgentCode;
        [DataMember] public string HandlingAgentCode { get { return _HandlingAgentCode; } set { if (Equals(_HandlingAgentCode, value)) return; _HandlingAgentCode = value; OnPropertyChanged("HandlingAgentCode"); } }
        private string _HandlingAgentName;
        [DataMember] public string HandlingAgentName { get { return _HandlingAgentName; } set { if (Equals(_HandlingAgentName, value)) return; _HandlingAgentName = value; OnPropertyChanged("HandlingAgentName"); } }
        private byte? _MovementType;
        [DataMember] public byte? MovementType { get { return _MovementType; } set { if (Equals(_MovementType, value)) return; _MovementType = value; OnPropertyChanged("MovementType"); } }
        /// <summary>
        /// The Carrier group has the full Address, Code, ID and Name layout.
        /// </summary>
        private string _CarrierAddress;
        [DataMember] public string CarrierAddress { get { return _CarrierAddress; } set { if (Equals(_CarrierAddress, value)) return; _CarrierAddress = value; OnPropertyChanged("CarrierAddress"); } }
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        private Guid? _CarrierID;
        [DataMember] public Guid? CarrierID { get { return _CarrierID; } set { if (Equals(_CarrierID, value)) return; _CarrierID = value; OnPropertyChanged("CarrierID"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        /// <summary>
        /// DeliveryParties members keep an ID, Code and Name but no address.
        /// </summary>
        private string _DeliveryPartiesCode;
        [DataMember] public string DeliveryPartiesCode { get { return _DeliveryPartiesCode; } set { if (Equals(_DeliveryPartiesCode, value)) return; _DeliveryPartiesCode = value; OnPropertyChanged("DeliveryPartiesCode"); } }
        private Guid? _DeliveryPartiesID;
        [DataMember] public Guid? DeliveryPartiesID { get { return _DeliveryPartiesID; } set { if (Equals(_DeliveryPartiesID, value)) return; _DeliveryPartiesID = value; OnPropertyChanged("DeliveryPartiesID"); } }
        private string _DeliveryPartiesName;
        [DataMember] public string DeliveryPartiesName { get { return _DeliveryPartiesName; } set { if (Equals(_DeliveryPartiesName, value)) return; _DeliveryPartiesName = value; OnPropertyChanged("DeliveryPartiesName"); } }
        private Guid? _HandlingAgent;
        [DataMember] public Guid? HandlingAgent { get { return _HandlingAgent; } set { if (Equals(_HandlingAgent, value)) return; _HandlingAgent = value; OnPropertyChanged("HandlingAgent"); } }
        /// <summary>
        /// NominationAgent holds the Guid, while its Code and Name follow separately, as with
        /// HandlingAgent.
        /// </summary>
        private Guid? _NominationAgent;
        [DataMember] public Guid? NominationAgent { get { return _NominationAgent; } set { if (Equals(_NominationAgent, value)) return; _NominationAgent = value; OnPropertyChanged("NominationAgent"); } }
        private string _NominationAgentCode;
        [DataMember] public string NominationAgentCode { get { return _NominationAgentCode; } set { if (Equals(_NominationAgentCode, value)) return; _NominationAgentCode = value; OnPropertyChanged("NominationAgentCode"); } }
        private string _NominationAgentName;
        [DataMember] public string NominationAgentName { get { return _NominationAgentName; } set { if (Equals(_NominationAgentName, value)) return; _NominationAgentName = value; OnPropertyChanged("NominationAgentName"); } }
        /// <summary>
        /// RoutingType is nullable, so null and 0 are distinct states, and switching between them
        /// raises a notification.
        /// </summary>
        private byte? _RoutingType;
        [DataMember] public byte? RoutingType { get { return _RoutingType; } set { if (Equals(_RoutingType, value)) return; _RoutingType = value; OnPropertyChanged("RoutingType"); } }
        /// <summary>
        /// The audit members hold whatever the caller assigns; nothing here stamps the user or time
        /// automatically.
        /// </summary>
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
