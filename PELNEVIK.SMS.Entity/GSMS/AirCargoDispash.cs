/*
 * Each property in this data-contract entity wraps a private field and raises change notification
 * through OnPropertyChanged from EntityBase. Every setter first compares the old and new values
 * with object.Equals and returns early when they match, so assigning the same value twice raises
 * one notification, not two. The string passed to OnPropertyChanged is written by hand and must
 * match the property name, because nothing in the code ties them together. With [DataContract]
 * present, DataContractSerializer writes only the [DataMember] properties, and when reading it
 * assigns values through these same setters.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// [Serializable] covers field-based formatters, which copy the private backing fields. It does
    /// not change what DataContractSerializer writes.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AirCargoDispash : EntityBase
    {
        /// <summary>
        /// The date is nullable, so null stands for no date. Equals(null, null) is true, so
        /// clearing a date that is already null raises nothing.
        /// </summary>
        private DateTime? _AirCargoDate;
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Replacing a local time with the same
        /// ticks marked Utc therefore raises no notification and keeps the old Kind.
        /// </summary>
        [DataMember] public DateTime? AirCargoDate { get { return _AirCargoDate; } set { if (Equals(_AirCargoDate, value)) return; _AirCargoDate = value; OnPropertyChanged("AirCargoDate"); } }
        private string _By1;
        /// <summary>
        /// String comparison here is ordinal and case-sensitive: changing "abc" to "ABC" raises a
        /// notification, and null and an empty string count as different values.
        /// </summary>
        [DataMember] public string By1 { get { return _By1; } set { if (Equals(_By1, value)) return; _By1 = value; OnPropertyChanged("By1"); } }
        /// <summary>
        /// CarrierCode, CarrierID and CarrierName are three separate properties. Setting one of
        /// them leaves the other two as they were.
        /// </summary>
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        private Guid? _CarrierID;
        /// <summary>
        /// Guid? values compare by value. A null id and Guid.Empty are distinct, so setting
        /// Guid.Empty over null raises a notification.
        /// </summary>
        [DataMember] public Guid? CarrierID { get { return _CarrierID; } set { if (Equals(_CarrierID, value)) return; _CarrierID = value; OnPropertyChanged("CarrierID"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        private string _CneeAddress;
        /// <summary>
        /// Each address is stored as a single string, with any line breaks kept as given.
        /// </summary>
        [DataMember] public string CneeAddress { get { return _CneeAddress; } set { if (Equals(_CneeAddress, value)) return; _CneeAddress = value; OnPropertyChanged("CneeAddress"); } }
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        private Guid? _CneeID;
        /// <summary>
        /// CneeID may stay null while CneeCode and CneeName are set. The class does not require the
        /// three to be filled in together.
        /// </summary>
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _DocName;
        [DataMember] public string DocName { get { return _DocName; } set { if (Equals(_DocName, value)) return; _DocName = value; OnPropertyChanged("DocName"); } }
        private byte? _DocType;
        /// <summary>
        /// A byte? holds 0 to 255 or null. The setter does no range or value check, so any byte is
        /// stored as given.
        /// </summary>
        [DataMember] public byte? DocType { get { return _DocType; } set { if (Equals(_DocType, value)) return; _DocType = value; OnPropertyChanged("DocType"); } }
        private DateTime? _ETA1;
        /// <summary>
        /// ETA1, ETAT1, ETD1 and ETDT1 are four independent dates. The setters do not order them or
        /// check them against one another.
        /// </summary>
        [DataMember] public DateTime? ETA1 { get { return _ETA1; } set { if (Equals(_ETA1, value)) return; _ETA1 = value; OnPropertyChanged("ETA1"); } }
        private DateTime? _ETAT1;
        [DataMember] public DateTime? ETAT1 { get { return _ETAT1; } set { if (Equals(_ETAT1, value)) return; _ETAT1 = value; OnPropertyChanged("ETAT1"); } }
        private DateTime? _ETD1;
        [DataMember] public DateTime? ETD1 { get { return _ETD1; } set { if (Equals(_ETD1, value)) return; _ETD1 = value; OnPropertyChanged("ETD1"); } }
        private DateTime? _ETDT1;
        [DataMember] public DateTime? ETDT1 { get { return _ETDT1; } set { if (Equals(_ETDT1, value)) return; _ETDT1 = value; OnPropertyChanged("ETDT1"); } }
        private string _Flight1;
        [DataMember] public string Flight1 { get { return _Flight1; } set { if (Equals(_Flight1, value)) return; _Flight1 = value; OnPropertyChanged("Flight1"); } }
        private string _ForwardingAgentCode;
        [DataMember] public string ForwardingAgentCode { get { return _ForwardingAgentCode; } set { if (Equals(_ForwardingAgentCode, value)) return; _ForwardingAgentCode = value; OnPropertyChanged("ForwardingAgentCode"); } }
        private string _ForwardingAgentName;
        [DataMember] public string ForwardingAgentName { get { return _ForwardingAgentName; } set { if (Equals(_ForwardingAgentName, value)) return; _ForwardingAgentName = value; OnPropertyChanged("ForwardingAgentName"); } }
        private Guid? _JobID;
        [DataMember] public Guid? JobID { get { return _JobID; } set { if (Equals(_JobID, value)) return; _JobID = value; OnPropertyChanged("JobID"); } }
        private string _JobNo;
        /// <summary>
        /// JobNo has no format check: any string, including null or an empty string, is stored.
        /// Nothing keeps JobNo in step with JobID.
        /// </summary>
        [DataMember] public string JobNo { get { return _JobNo; } set { if (Equals(_JobNo, value)) return; _JobNo = value; OnPropertyChanged("JobNo"); } }
        private string _MBLNo;
        [DataMember] public string MBLNo { get { return _MBLNo; } set { if (Equals(_MBLNo, value)) return; _MBLNo = value; OnPropertyChanged("MBLNo"); } }
        private string _NotifyPartyAddress;
        [DataMember] public string NotifyPartyAddress { get { return _NotifyPartyAddress; } set { if (Equals(_NotifyPartyAddress, value)) return; _NotifyPartyAddress = value; OnPropertyChanged("NotifyPartyAddress"); } }
        private string _NotifyPartyCode;
        [DataMember] public string NotifyPartyCode { get { return _NotifyPartyCode; } set { if (Equals(_NotifyPartyCode, value)) return; _NotifyPartyCode = value; OnPropertyChanged("NotifyPartyCode"); } }
        private Guid? _NotifyPartyID;
        [DataMember] public Guid? NotifyPartyID { get { return _NotifyPartyID; } set { if (Equals(_NotifyPartyID, value)) return; _NotifyPartyID = value; OnPropertyChanged("NotifyPartyID"); } }
        private string _NotifyPartyName;
        [DataMember] public string NotifyPartyName { get { return _NotifyPartyName; } set { if (Equals(_NotifyPartyName, value)) return; _NotifyPartyName = value; OnPropertyChanged("NotifyPartyName"); } }
        /// <summary>
        /// PODCode, PODID and PODText follow the same pattern as the carrier fields: a code, a
        /// nullable id and free text, each notified on its own.
        /// </summary>
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private Guid? _PODID;
        [DataMember] public Guid? PODID { get { return _PODID; } set { if (Equals(_PODID, value)) return; _PODID = value; OnPropertyChanged("PODID"); } }
        private string _PODText;
        [DataMember] public string PODText { get { return _PODText; } set { if (Equals(_PODText, value)) return; _PODText = value; OnPropertyChanged("PODText"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private Guid? _PORID;
        [DataMember] public Guid? PORID { get { return _PORID; } set { if (Equals(_PORID, value)) return; _PORID = value; OnPropertyChanged("PORID"); } }
        private string _PORText;
        [DataMember] public string PORText { get { return _PORText; } set { if (Equals(_PORText, value)) return; _PORText = value; OnPropertyChanged("PORText"); } }
        private string _RefNo;
        [DataMember] public string RefNo { get { return _RefNo; } set { if (Equals(_RefNo, value)) return; _RefNo = value; OnPropertyChanged("RefNo"); } }
        /// <summary>
        /// ReportName and TemplateWeb are plain strings, and nothing in this class reads or uses
        /// them.
        /// </summary>
        private string _ReportName;
        [DataMember] public string ReportName { get { return _ReportName; } set { if (Equals(_ReportName, value)) return; _ReportName = value; OnPropertyChanged("ReportName"); } }
        private string _ServiceCode;
        [DataMember] public string ServiceCode { get { return _ServiceCode; } set { if (Equals(_ServiceCode, value)) return; _ServiceCode = value; OnPropertyChanged("ServiceCode"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        private string _TemplateWeb;
        [DataMember] public string TemplateWeb { get { return _TemplateWeb; } set { if (Equals(_TemplateWeb, value)) return; _TemplateWeb = value; OnPropertyChanged("TemplateWeb"); } }
        private string _To1;
        /// <summary>
        /// To1, ToCode1 and ToName1 are stored independently of the POD and POR fields.
        /// </summary>
        [DataMember] public string To1 { get { return _To1; } set { if (Equals(_To1, value)) return; _To1 = value; OnPropertyChanged("To1"); } }
        private string _ToCode1;
        [DataMember] public string ToCode1 { get { return _ToCode1; } set { if (Equals(_ToCode1, value)) return; _ToCode1 = value; OnPropertyChanged("ToCode1"); } }
        private string _ToName1;
        [DataMember] public string ToName1 { get { return _ToName1; } set { if (Equals(_ToName1, value)) return; _ToName1 = value; OnPropertyChanged("ToName1"); } }
        /// <summary>
        /// Unlike the other values here, isDelete is a plain byte. It starts at 0 and cannot be
        /// null, and a serialized payload that lacks this member leaves it at 0.
        /// </summary>
        private byte _isDelete;
        /// <summary>
        /// The notified name keeps the property's lower-case spelling, "isDelete".
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        /// <summary>
        /// UserCreate, DateCreate, UserUpdate and DateUpdate are ordinary settable properties, and
        /// nothing in this class fills them in.
        /// </summary>
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
