/*
 * Carries one AMS record as a serializable entity in which each field is exposed through a
 * property that notifies only on a real change. Each setter compares the old and new values with
 * object.Equals and returns early when they match; otherwise it stores the value and then calls
 * the base class's OnPropertyChanged with the property's name, so a handler reading the property
 * sees the new value. The type is marked both for binary serialization, which writes the private
 * fields, and for data contracts, which write the DataMember properties. The party blocks prefixed
 * Shipper, Cnee, Dlvr, NotifyParty1 and NotifyParty2, and the port blocks, each pair an ID with a
 * code and a name that the setters never keep in step.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// Binary serialization writes the private backing fields under their own names, so renaming a
    /// field such as _AICEntryType stops data written under the old name from reading back; the
    /// data-contract path goes by property names instead.
    /// </summary>
    [Serializable]
    [DataContract]
    public class AMS : EntityBase
    {
        /// <summary>
        /// There is no constructor, so every backing field starts at its default: null for the
        /// nullable and string fields, and 0 for isDelete.
        /// </summary>
        private byte? _AICEntryType;
        /// <summary>
        /// Equals(object, object) boxes both byte? values, and null differs from 0; setting 0 on a
        /// fresh object therefore stores it and notifies, while setting 0 again returns early.
        /// </summary>
        [DataMember] public byte? AICEntryType { get { return _AICEntryType; } set { if (Equals(_AICEntryType, value)) return; _AICEntryType = value; OnPropertyChanged("AICEntryType"); } }
        private byte? _AICFile;
        /// <summary>
        /// The name passed to OnPropertyChanged is a hand-typed literal that must match the
        /// property name; the compiler does not check it, so a renamed property keeps announcing
        /// the old name until the literal is changed.
        /// </summary>
        [DataMember] public byte? AICFile { get { return _AICFile; } set { if (Equals(_AICFile, value)) return; _AICFile = value; OnPropertyChanged("AICFile"); } }
        private string _AICText;
        /// <summary>
        /// String comparison here is ordinal and case-sensitive: changing "abc" to "ABC" notifies,
        /// and so does switching between null and "", which count as different values.
        /// </summary>
        [DataMember] public string AICText { get { return _AICText; } set { if (Equals(_AICText, value)) return; _AICText = value; OnPropertyChanged("AICText"); } }
        private byte? _AMSEntryType;
        [DataMember] public byte? AMSEntryType { get { return _AMSEntryType; } set { if (Equals(_AMSEntryType, value)) return; _AMSEntryType = value; OnPropertyChanged("AMSEntryType"); } }
        private byte? _AMSFile;
        [DataMember] public byte? AMSFile { get { return _AMSFile; } set { if (Equals(_AMSFile, value)) return; _AMSFile = value; OnPropertyChanged("AMSFile"); } }
        private string _AMSHBL;
        /// <summary>
        /// DataMember gives no Name or Order, so the wire name is the property name and members are
        /// written in ordinal alphabetical order; renaming a property changes both its name and its
        /// position in the serialized output.
        /// </summary>
        [DataMember] public string AMSHBL { get { return _AMSHBL; } set { if (Equals(_AMSHBL, value)) return; _AMSHBL = value; OnPropertyChanged("AMSHBL"); } }
        private string _AMSText;
        [DataMember] public string AMSText { get { return _AMSText; } set { if (Equals(_AMSText, value)) return; _AMSText = value; OnPropertyChanged("AMSText"); } }
        private string _BillNo;
        [DataMember] public string BillNo { get { return _BillNo; } set { if (Equals(_BillNo, value)) return; _BillNo = value; OnPropertyChanged("BillNo"); } }
        private string _CneeAccCode;
        [DataMember] public string CneeAccCode { get { return _CneeAccCode; } set { if (Equals(_CneeAccCode, value)) return; _CneeAccCode = value; OnPropertyChanged("CneeAccCode"); } }
        private string _CneeAddress1;
        /// <summary>
        /// Each party has two free-text address lines with no length or format limit in the
        /// setters; splitting text across them is left to the caller.
        /// </summary>
        [DataMember] public string CneeAddress1 { get { return _CneeAddress1; } set { if (Equals(_CneeAddress1, value)) return; _CneeAddress1 = value; OnPropertyChanged("CneeAddress1"); } }
        private string _CneeAddress2;
        [DataMember] public string CneeAddress2 { get { return _CneeAddress2; } set { if (Equals(_CneeAddress2, value)) return; _CneeAddress2 = value; OnPropertyChanged("CneeAddress2"); } }
        private Guid? _CneeID;
        /// <summary>
        /// Guid? values box to Guid and compare by value, so assigning a different Guid instance
        /// with the same value returns early without notifying.
        /// </summary>
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        private DateTime? _DateCreate;
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind: assigning a Utc value with the
        /// same ticks as a stored Local one returns early, and the stored Kind stays Local.
        /// </summary>
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _DlvrAccCode;
        [DataMember] public string DlvrAccCode { get { return _DlvrAccCode; } set { if (Equals(_DlvrAccCode, value)) return; _DlvrAccCode = value; OnPropertyChanged("DlvrAccCode"); } }
        private string _DlvrAddress1;
        [DataMember] public string DlvrAddress1 { get { return _DlvrAddress1; } set { if (Equals(_DlvrAddress1, value)) return; _DlvrAddress1 = value; OnPropertyChanged("DlvrAddress1"); } }
        private string _DlvrAddress2;
        [DataMember] public string DlvrAddress2 { get { return _DlvrAddress2; } set { if (Equals(_DlvrAddress2, value)) return; _DlvrAddress2 = value; OnPropertyChanged("DlvrAddress2"); } }
        private Guid? _DlvrID;
        [DataMember] public Guid? DlvrID { get { return _DlvrID; } set { if (Equals(_DlvrID, value)) return; _DlvrID = value; OnPropertyChanged("DlvrID"); } }
        private string _DlvrName;
        [DataMember] public string DlvrName { get { return _DlvrName; } set { if (Equals(_DlvrName, value)) return; _DlvrName = value; OnPropertyChanged("DlvrName"); } }
        private string _DocumentCode;
        [DataMember] public string DocumentCode { get { return _DocumentCode; } set { if (Equals(_DocumentCode, value)) return; _DocumentCode = value; OnPropertyChanged("DocumentCode"); } }
        private byte? _DocumentType;
        /// <summary>
        /// A raw byte?, not an enum, so any value from 0 to 255 is accepted; turning it into an
        /// enum needs an explicit cast, and nothing checks that the number has a name.
        /// </summary>
        [DataMember] public byte? DocumentType { get { return _DocumentType; } set { if (Equals(_DocumentType, value)) return; _DocumentType = value; OnPropertyChanged("DocumentType"); } }
        private DateTime? _ETA;
        /// <summary>
        /// ETA and ETD are set independently; the setters do not check their order, so either may
        /// be later.
        /// </summary>
        [DataMember] public DateTime? ETA { get { return _ETA; } set { if (Equals(_ETA, value)) return; _ETA = value; OnPropertyChanged("ETA"); } }
        private DateTime? _ETD;
        [DataMember] public DateTime? ETD { get { return _ETD; } set { if (Equals(_ETD, value)) return; _ETD = value; OnPropertyChanged("ETD"); } }
        private string _FirstUSAPortCode;
        [DataMember] public string FirstUSAPortCode { get { return _FirstUSAPortCode; } set { if (Equals(_FirstUSAPortCode, value)) return; _FirstUSAPortCode = value; OnPropertyChanged("FirstUSAPortCode"); } }
        private string _FirstUSAPortName;
        [DataMember] public string FirstUSAPortName { get { return _FirstUSAPortName; } set { if (Equals(_FirstUSAPortName, value)) return; _FirstUSAPortName = value; OnPropertyChanged("FirstUSAPortName"); } }
        private byte? _FreightTerm;
        /// <summary>
        /// FreightTerm, like the other byte? codes, holds a plain number that is stored as given.
        /// </summary>
        [DataMember] public byte? FreightTerm { get { return _FreightTerm; } set { if (Equals(_FreightTerm, value)) return; _FreightTerm = value; OnPropertyChanged("FreightTerm"); } }
        private string _FunctionCode;
        [DataMember] public string FunctionCode { get { return _FunctionCode; } set { if (Equals(_FunctionCode, value)) return; _FunctionCode = value; OnPropertyChanged("FunctionCode"); } }
        private string _IFSImporterNo;
        [DataMember] public string IFSImporterNo { get { return _IFSImporterNo; } set { if (Equals(_IFSImporterNo, value)) return; _IFSImporterNo = value; OnPropertyChanged("IFSImporterNo"); } }
        private byte? _ISFEntryType;
        [DataMember] public byte? ISFEntryType { get { return _ISFEntryType; } set { if (Equals(_ISFEntryType, value)) return; _ISFEntryType = value; OnPropertyChanged("ISFEntryType"); } }
        private byte? _ISFFile;
        [DataMember] public byte? ISFFile { get { return _ISFFile; } set { if (Equals(_ISFFile, value)) return; _ISFFile = value; OnPropertyChanged("ISFFile"); } }
        private string _ISFText;
        [DataMember] public string ISFText { get { return _ISFText; } set { if (Equals(_ISFText, value)) return; _ISFText = value; OnPropertyChanged("ISFText"); } }
        private string _LastPortCode;
        /// <summary>
        /// LastPortCode and LastPortName move independently; setting one leaves the other
        /// unchanged.
        /// </summary>
        [DataMember] public string LastPortCode { get { return _LastPortCode; } set { if (Equals(_LastPortCode, value)) return; _LastPortCode = value; OnPropertyChanged("LastPortCode"); } }
        private string _LastPortName;
        [DataMember] public string LastPortName { get { return _LastPortName; } set { if (Equals(_LastPortName, value)) return; _LastPortName = value; OnPropertyChanged("LastPortName"); } }
        private string _MBLNo;
        [DataMember] public string MBLNo { get { return _MBLNo; } set { if (Equals(_MBLNo, value)) return; _MBLNo = value; OnPropertyChanged("MBLNo"); } }
        private string _NotifyParty1AccCode;
        [DataMember] public string NotifyParty1AccCode { get { return _NotifyParty1AccCode; } set { if (Equals(_NotifyParty1AccCode, value)) return; _NotifyParty1AccCode = value; OnPropertyChanged("NotifyParty1AccCode"); } }
        private string _NotifyParty1Address1;
        [DataMember] public string NotifyParty1Address1 { get { return _NotifyParty1Address1; } set { if (Equals(_NotifyParty1Address1, value)) return; _NotifyParty1Address1 = value; OnPropertyChanged("NotifyParty1Address1"); } }
        private string _NotifyParty1Address2;
        [DataMember] public string NotifyParty1Address2 { get { return _NotifyParty1Address2; } set { if (Equals(_NotifyParty1Address2, value)) return; _NotifyParty1Address2 = value; OnPropertyChanged("NotifyParty1Address2"); } }
        private Guid? _NotifyParty1ID;
        [DataMember] public Guid? NotifyParty1ID { get { return _NotifyParty1ID; } set { if (Equals(_NotifyParty1ID, value)) return; _NotifyParty1ID = value; OnPropertyChanged("NotifyParty1ID"); } }
        private string _NotifyParty1Name;
        [DataMember] public string NotifyParty1Name { get { return _NotifyParty1Name; } set { if (Equals(_NotifyParty1Name, value)) return; _NotifyParty1Name = value; OnPropertyChanged("NotifyParty1Name"); } }
        private string _NotifyParty2AccCode;
        [DataMember] public string NotifyParty2AccCode { get { return _NotifyParty2AccCode; } set { if (Equals(_NotifyParty2AccCode, value)) return; _NotifyParty2AccCode = value; OnPropertyChanged("NotifyParty2AccCode"); } }
        private string _NotifyParty2Address1;
        [DataMember] public string NotifyParty2Address1 { get { return _NotifyParty2Address1; } set { if (Equals(_NotifyParty2Address1, value)) return; _NotifyParty2Address1 = value; OnPropertyChanged("NotifyParty2Address1"); } }
        private string _NotifyParty2Address2;
        [DataMember] public string NotifyParty2Address2 { get { return _NotifyParty2Address2; } set { if (Equals(_NotifyParty2Address2, value)) return; _NotifyParty2Address2 = value; OnPropertyChanged("NotifyParty2Address2"); } }
        private Guid? _NotifyParty2ID;
        [DataMember] public Guid? NotifyParty2ID { get { return _NotifyParty2ID; } set { if (Equals(_NotifyParty2ID, value)) return; _NotifyParty2ID = value; OnPropertyChanged("NotifyParty2ID"); } }
        private string _NotifyParty2Name;
        [DataMember] public string NotifyParty2Name { get { return _NotifyParty2Name; } set { if (Equals(_NotifyParty2Name, value)) return; _NotifyParty2Name = value; OnPropertyChanged("NotifyParty2Name"); } }
        private string _PODCode;
        /// <summary>
        /// POD, POL and POR each keep an ID, a code and a name as separate members; a caller that
        /// changes the ID must set the code and name too, or they describe different ports.
        /// </summary>
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private Guid? _PODID;
        [DataMember] public Guid? PODID { get { return _PODID; } set { if (Equals(_PODID, value)) return; _PODID = value; OnPropertyChanged("PODID"); } }
        private string _PODName;
        [DataMember] public string PODName { get { return _PODName; } set { if (Equals(_PODName, value)) return; _PODName = value; OnPropertyChanged("PODName"); } }
        private string _PODlvrCode;
        /// <summary>
        /// PODlvrCode and PODlvrID use the upper-case prefix, while the matching name property is
        /// spelled PodlvrName; each notification string and wire name uses its own spelling
        /// exactly.
        /// </summary>
        [DataMember] public string PODlvrCode { get { return _PODlvrCode; } set { if (Equals(_PODlvrCode, value)) return; _PODlvrCode = value; OnPropertyChanged("PODlvrCode"); } }
        private Guid? _PODlvrID;
        [DataMember] public Guid? PODlvrID { get { return _PODlvrID; } set { if (Equals(_PODlvrID, value)) return; _PODlvrID = value; OnPropertyChanged("PODlvrID"); } }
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
        private string _PodlvrName;
        /// <summary>
        /// The notification literal and the data-contract name here are both "PodlvrName", matching
        /// the property's own casing.
        /// </summary>
        [DataMember] public string PodlvrName { get { return _PodlvrName; } set { if (Equals(_PodlvrName, value)) return; _PodlvrName = value; OnPropertyChanged("PodlvrName"); } }
        private int? _ShipmentType;
        /// <summary>
        /// ShipmentType is int? rather than byte?, so values above 255, such as 256, fit here but
        /// would not fit the byte? codes.
        /// </summary>
        [DataMember] public int? ShipmentType { get { return _ShipmentType; } set { if (Equals(_ShipmentType, value)) return; _ShipmentType = value; OnPropertyChanged("ShipmentType"); } }
        private string _ShipperAccCode;
        [DataMember] public string ShipperAccCode { get { return _ShipperAccCode; } set { if (Equals(_ShipperAccCode, value)) return; _ShipperAccCode = value; OnPropertyChanged("ShipperAccCode"); } }
        private string _ShipperAddress1;
        [DataMember] public string ShipperAddress1 { get { return _ShipperAddress1; } set { if (Equals(_ShipperAddress1, value)) return; _ShipperAddress1 = value; OnPropertyChanged("ShipperAddress1"); } }
        private string _ShipperAddress2;
        [DataMember] public string ShipperAddress2 { get { return _ShipperAddress2; } set { if (Equals(_ShipperAddress2, value)) return; _ShipperAddress2 = value; OnPropertyChanged("ShipperAddress2"); } }
        private Guid? _ShipperID;
        [DataMember] public Guid? ShipperID { get { return _ShipperID; } set { if (Equals(_ShipperID, value)) return; _ShipperID = value; OnPropertyChanged("ShipperID"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        private string _Vessel;
        [DataMember] public string Vessel { get { return _Vessel; } set { if (Equals(_Vessel, value)) return; _Vessel = value; OnPropertyChanged("Vessel"); } }
        private string _Voy;
        [DataMember] public string Voy { get { return _Voy; } set { if (Equals(_Voy, value)) return; _Voy = value; OnPropertyChanged("Voy"); } }
        private byte _isDelete;
        /// <summary>
        /// isDelete is a non-nullable byte that starts at 0: assigning 0 to a fresh object returns
        /// early without notifying, and the data contract writes the member even when it is 0. Its
        /// lower-case name is also its wire name.
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        /// <summary>
        /// UserCreate and UserUpdate are plain settable strings; nothing in this class fills them
        /// when other properties change.
        /// </summary>
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        /// <summary>
        /// DateUpdate follows the same rule as DateCreate: an assignment that differs only in Kind
        /// does not notify.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
