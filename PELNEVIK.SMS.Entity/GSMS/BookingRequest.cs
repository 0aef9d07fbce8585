/*
 * Holds one booking request record as a flat set of properties that carry parties, ports, carrier,
 * vessel dates, request type and audit data, with no logic beyond storing values. Each property
 * keeps its value in a private field of the same name with a leading underscore. Its setter
 * compares the incoming value with the stored one through Equals. When they match, the setter
 * returns without writing the field or calling the inherited OnPropertyChanged. Otherwise it
 * stores the value first and then calls OnPropertyChanged with the property name as a string
 * literal. The setters never read or change one another, so callers may set the properties in any
 * order.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// The class is marked for two serializers that read it in different ways. A formatter that
    /// honours [Serializable] copies the private fields directly, so it bypasses the setters.
    /// DataContractSerializer handles only the [DataMember] properties and goes through their
    /// accessors, so values read back pass through the same equality check as any other assignment.
    /// </summary>
    [Serializable]
    [DataContract]
    public class BookingRequest : EntityBase
    {
        private string _BkgNo;
        /// <summary>
        /// Every setter in the class uses this pattern. For strings the comparison is by value,
        /// ordinal and case-sensitive: changing BkgNo from "AB1" to "AB1" stores nothing and raises
        /// nothing, but changing it from "AB1" to "ab1" stores the new value and calls
        /// OnPropertyChanged("BkgNo"). The literal passed to OnPropertyChanged must be edited by
        /// hand whenever the property is renamed, because nothing in the code ties the two
        /// together.
        /// </summary>
        [DataMember] public string BkgNo { get { return _BkgNo; } set { if (Equals(_BkgNo, value)) return; _BkgNo = value; OnPropertyChanged("BkgNo"); } }
        private string _BkgRequestName;
        [DataMember] public string BkgRequestName { get { return _BkgRequestName; } set { if (Equals(_BkgRequestName, value)) return; _BkgRequestName = value; OnPropertyChanged("BkgRequestName"); } }
        private byte? _BkgRequestType;
        /// <summary>
        /// A nullable byte has 257 distinct states: null plus 0 through 255. Going from null to 0
        /// therefore counts as a change and reaches OnPropertyChanged, while assigning 0 a second
        /// time does not.
        /// </summary>
        [DataMember] public byte? BkgRequestType { get { return _BkgRequestType; } set { if (Equals(_BkgRequestType, value)) return; _BkgRequestType = value; OnPropertyChanged("BkgRequestType"); } }
        private string _BookerAddress;
        [DataMember] public string BookerAddress { get { return _BookerAddress; } set { if (Equals(_BookerAddress, value)) return; _BookerAddress = value; OnPropertyChanged("BookerAddress"); } }
        private string _BookerCode;
        [DataMember] public string BookerCode { get { return _BookerCode; } set { if (Equals(_BookerCode, value)) return; _BookerCode = value; OnPropertyChanged("BookerCode"); } }
        private Guid? _BookerID;
        /// <summary>
        /// The two Guid values are compared by their contents, so a different Guid instance
        /// carrying the same value does not count as a change. Changing the value from null to any
        /// Guid, or from a Guid back to null, does count as a change.
        /// </summary>
        [DataMember] public Guid? BookerID { get { return _BookerID; } set { if (Equals(_BookerID, value)) return; _BookerID = value; OnPropertyChanged("BookerID"); } }
        private string _BookerName;
        [DataMember] public string BookerName { get { return _BookerName; } set { if (Equals(_BookerName, value)) return; _BookerName = value; OnPropertyChanged("BookerName"); } }
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        private string _CneeAddress;
        [DataMember] public string CneeAddress { get { return _CneeAddress; } set { if (Equals(_CneeAddress, value)) return; _CneeAddress = value; OnPropertyChanged("CneeAddress"); } }
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        private DateTime? _DateCreate;
        /// <summary>
        /// DateTime equality compares only ticks and ignores Kind. If the stored value is 10:00
        /// Local and the incoming value is 10:00 Utc, the setter sees them as equal and returns, so
        /// the stored value keeps its original Kind.
        /// </summary>
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _FWAgentCode;
        [DataMember] public string FWAgentCode { get { return _FWAgentCode; } set { if (Equals(_FWAgentCode, value)) return; _FWAgentCode = value; OnPropertyChanged("FWAgentCode"); } }
        private string _FWAgentName;
        [DataMember] public string FWAgentName { get { return _FWAgentName; } set { if (Equals(_FWAgentName, value)) return; _FWAgentName = value; OnPropertyChanged("FWAgentName"); } }
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        private byte? _MoveType;
        /// <summary>
        /// MoveType, ShipmentType and BkgRequestType take any byte or null. The class does not
        /// check that a value falls in a particular set.
        /// </summary>
        [DataMember] public byte? MoveType { get { return _MoveType; } set { if (Equals(_MoveType, value)) return; _MoveType = value; OnPropertyChanged("MoveType"); } }
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private string _PODName;
        [DataMember] public string PODName { get { return _PODName; } set { if (Equals(_PODName, value)) return; _PODName = value; OnPropertyChanged("PODName"); } }
        private string _PODlvrCode;
        /// <summary>
        /// The notified name keeps this exact mixed casing, "PODlvrCode". Any code that matches on
        /// the name string has to use the same spelling.
        /// </summary>
        [DataMember] public string PODlvrCode { get { return _PODlvrCode; } set { if (Equals(_PODlvrCode, value)) return; _PODlvrCode = value; OnPropertyChanged("PODlvrCode"); } }
        private string _PODlvrName;
        [DataMember] public string PODlvrName { get { return _PODlvrName; } set { if (Equals(_PODlvrName, value)) return; _PODlvrName = value; OnPropertyChanged("PODlvrName"); } }
        private string _POLCode;
        [DataMember] public string POLCode { get { return _POLCode; } set { if (Equals(_POLCode, value)) return; _POLCode = value; OnPropertyChanged("POLCode"); } }
        private string _POLName;
        [DataMember] public string POLName { get { return _POLName; } set { if (Equals(_POLName, value)) return; _POLName = value; OnPropertyChanged("POLName"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private string _PORName;
        [DataMember] public string PORName { get { return _PORName; } set { if (Equals(_PORName, value)) return; _PORName = value; OnPropertyChanged("PORName"); } }
        private string _ReportName;
        [DataMember] public string ReportName { get { return _ReportName; } set { if (Equals(_ReportName, value)) return; _ReportName = value; OnPropertyChanged("ReportName"); } }
        private byte? _ShipmentType;
        [DataMember] public byte? ShipmentType { get { return _ShipmentType; } set { if (Equals(_ShipmentType, value)) return; _ShipmentType = value; OnPropertyChanged("ShipmentType"); } }
        private string _ShipperAddress;
        [DataMember] public string ShipperAddress { get { return _ShipperAddress; } set { if (Equals(_ShipperAddress, value)) return; _ShipperAddress = value; OnPropertyChanged("ShipperAddress"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        private Guid? _ShipperID;
        [DataMember] public Guid? ShipperID { get { return _ShipperID; } set { if (Equals(_ShipperID, value)) return; _ShipperID = value; OnPropertyChanged("ShipperID"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        private string _TemplateWeb;
        [DataMember] public string TemplateWeb { get { return _TemplateWeb; } set { if (Equals(_TemplateWeb, value)) return; _TemplateWeb = value; OnPropertyChanged("TemplateWeb"); } }
        private DateTime? _VslEta2;
        /// <summary>
        /// VslEta2 and VslEtd1 are stored separately, and neither setter compares one with the
        /// other. A value set here can therefore fall before VslEtd1 without any error being
        /// raised.
        /// </summary>
        [DataMember] public DateTime? VslEta2 { get { return _VslEta2; } set { if (Equals(_VslEta2, value)) return; _VslEta2 = value; OnPropertyChanged("VslEta2"); } }
        private DateTime? _VslEtd1;
        [DataMember] public DateTime? VslEtd1 { get { return _VslEtd1; } set { if (Equals(_VslEtd1, value)) return; _VslEtd1 = value; OnPropertyChanged("VslEtd1"); } }
        private byte _isDelete;
        /// <summary>
        /// Unlike the nullable bytes, isDelete is a plain byte. It starts at 0 on a new instance,
        /// so assigning 0 to a fresh object neither stores anything nor calls OnPropertyChanged.
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        /// <summary>
        /// The audit fields UserCreate, UserUpdate, DateCreate and DateUpdate are filled only by
        /// the caller. Setting any other property does not touch them.
        /// </summary>
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        /// <summary>
        /// DateUpdate follows the same tick-only comparison as DateCreate. Assigning the value it
        /// already holds raises no notification.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
