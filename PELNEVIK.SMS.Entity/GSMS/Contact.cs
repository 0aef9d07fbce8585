/*
 * Holds one contact record: identity and account codes, a postal address, phone and fax parts,
 * email and web, role flags, financial and working statuses, submission data, two initiating users
 * with names, mail addresses per direction and mode, and audit data. Each property is backed by a
 * private field. Its setter returns at once when Equals finds the value unchanged. Otherwise it
 * stores the value and calls the inherited OnPropertyChanged with the property's name as a
 * literal. No setter reads or updates another property, so related properties such as an ID and
 * its name must be kept in step by the caller.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// A formatter that honours [Serializable] copies the private fields directly.
    /// DataContractSerializer reads and writes only the [DataMember] properties, through their
    /// setters.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Contact : EntityBase
    {
        private string _ContactCode;
        /// <summary>
        /// String setters compare values ordinally and case-sensitively. Setting ContactCode from
        /// "C1" to "C1" does nothing, while setting it from "C1" to "c1" stores the value and calls
        /// OnPropertyChanged("ContactCode").
        /// </summary>
        [DataMember] public string ContactCode { get { return _ContactCode; } set { if (Equals(_ContactCode, value)) return; _ContactCode = value; OnPropertyChanged("ContactCode"); } }
        private string _ContactName;
        [DataMember] public string ContactName { get { return _ContactName; } set { if (Equals(_ContactName, value)) return; _ContactName = value; OnPropertyChanged("ContactName"); } }
        private string _AccCode;
        [DataMember] public string AccCode { get { return _AccCode; } set { if (Equals(_AccCode, value)) return; _AccCode = value; OnPropertyChanged("AccCode"); } }
        private string _Address;
        /// <summary>
        /// Address is stored apart from Street, City, State and Zipcode. Setting the parts does not
        /// rebuild Address, and setting Address does not split it into them.
        /// </summary>
        [DataMember] public string Address { get { return _Address; } set { if (Equals(_Address, value)) return; _Address = value; OnPropertyChanged("Address"); } }
        private string _Street;
        [DataMember] public string Street { get { return _Street; } set { if (Equals(_Street, value)) return; _Street = value; OnPropertyChanged("Street"); } }
        private string _City;
        [DataMember] public string City { get { return _City; } set { if (Equals(_City, value)) return; _City = value; OnPropertyChanged("City"); } }
        private string _State;
        [DataMember] public string State { get { return _State; } set { if (Equals(_State, value)) return; _State = value; OnPropertyChanged("State"); } }
        private string _Zipcode;
        [DataMember] public string Zipcode { get { return _Zipcode; } set { if (Equals(_Zipcode, value)) return; _Zipcode = value; OnPropertyChanged("Zipcode"); } }
        private string _Port;
        [DataMember] public string Port { get { return _Port; } set { if (Equals(_Port, value)) return; _Port = value; OnPropertyChanged("Port"); } }
        private Guid? _CountryID;
        /// <summary>
        /// CountryID is compared by the Guid's value. The class holds no country code or name that
        /// would need to be kept in step with it.
        /// </summary>
        [DataMember] public Guid? CountryID { get { return _CountryID; } set { if (Equals(_CountryID, value)) return; _CountryID = value; OnPropertyChanged("CountryID"); } }
        private string _Tel;
        /// <summary>
        /// Tel, TelCountryCode and TelAreaCode are three separate strings that are never joined
        /// here. The same holds for the three fax properties that follow.
        /// </summary>
        [DataMember] public string Tel { get { return _Tel; } set { if (Equals(_Tel, value)) return; _Tel = value; OnPropertyChanged("Tel"); } }
        private string _TelCountryCode;
        [DataMember] public string TelCountryCode { get { return _TelCountryCode; } set { if (Equals(_TelCountryCode, value)) return; _TelCountryCode = value; OnPropertyChanged("TelCountryCode"); } }
        private string _TelAreaCode;
        [DataMember] public string TelAreaCode { get { return _TelAreaCode; } set { if (Equals(_TelAreaCode, value)) return; _TelAreaCode = value; OnPropertyChanged("TelAreaCode"); } }
        private string _Fax;
        [DataMember] public string Fax { get { return _Fax; } set { if (Equals(_Fax, value)) return; _Fax = value; OnPropertyChanged("Fax"); } }
        private string _FaxCountryCode;
        [DataMember] public string FaxCountryCode { get { return _FaxCountryCode; } set { if (Equals(_FaxCountryCode, value)) return; _FaxCountryCode = value; OnPropertyChanged("FaxCountryCode"); } }
        private string _FaxAreaCode;
        [DataMember] public string FaxAreaCode { get { return _FaxAreaCode; } set { if (Equals(_FaxAreaCode, value)) return; _FaxAreaCode = value; OnPropertyChanged("FaxAreaCode"); } }
        private string _Email;
        [DataMember] public string Email { get { return _Email; } set { if (Equals(_Email, value)) return; _Email = value; OnPropertyChanged("Email"); } }
        private string _Web;
        [DataMember] public string Web { get { return _Web; } set { if (Equals(_Web, value)) return; _Web = value; OnPropertyChanged("Web"); } }
        private string _PIC;
        [DataMember] public string PIC { get { return _PIC; } set { if (Equals(_PIC, value)) return; _PIC = value; OnPropertyChanged("PIC"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        private string _VATcode;
        /// <summary>
        /// VATcode keeps this exact casing in both the property name and the notified name.
        /// </summary>
        [DataMember] public string VATcode { get { return _VATcode; } set { if (Equals(_VATcode, value)) return; _VATcode = value; OnPropertyChanged("VATcode"); } }
        private string _IATAAccCode;
        [DataMember] public string IATAAccCode { get { return _IATAAccCode; } set { if (Equals(_IATAAccCode, value)) return; _IATAAccCode = value; OnPropertyChanged("IATAAccCode"); } }
        private string _ScacCode;
        [DataMember] public string ScacCode { get { return _ScacCode; } set { if (Equals(_ScacCode, value)) return; _ScacCode = value; OnPropertyChanged("ScacCode"); } }
        private string _BankInformation;
        [DataMember] public string BankInformation { get { return _BankInformation; } set { if (Equals(_BankInformation, value)) return; _BankInformation = value; OnPropertyChanged("BankInformation"); } }
        private string _EditMask;
        [DataMember] public string EditMask { get { return _EditMask; } set { if (Equals(_EditMask, value)) return; _EditMask = value; OnPropertyChanged("EditMask"); } }
        private string _AreaOfInterest;
        [DataMember] public string AreaOfInterest { get { return _AreaOfInterest; } set { if (Equals(_AreaOfInterest, value)) return; _AreaOfInterest = value; OnPropertyChanged("AreaOfInterest"); } }
        private string _SoureInfoID;
        /// <summary>
        /// The name is spelled SoureInfoID, and that spelling is also the string passed to
        /// OnPropertyChanged. Code that matches on the name has to use it exactly.
        /// </summary>
        [DataMember] public string SoureInfoID { get { return _SoureInfoID; } set { if (Equals(_SoureInfoID, value)) return; _SoureInfoID = value; OnPropertyChanged("SoureInfoID"); } }
        private string _CollectGroupName;
        [DataMember] public string CollectGroupName { get { return _CollectGroupName; } set { if (Equals(_CollectGroupName, value)) return; _CollectGroupName = value; OnPropertyChanged("CollectGroupName"); } }
        private byte? _IsAgent;
        /// <summary>
        /// Each role flag is a separate nullable byte with three kinds of state: null, 0 and the
        /// values 1 through 255. Nothing stops a contact from having several flags set at once, for
        /// example IsAgent and IsCarrier both 1. Moving a flag from null to 0 counts as a change
        /// and notifies.
        /// </summary>
        [DataMember] public byte? IsAgent { get { return _IsAgent; } set { if (Equals(_IsAgent, value)) return; _IsAgent = value; OnPropertyChanged("IsAgent"); } }
        private byte? _IsAir;
        [DataMember] public byte? IsAir { get { return _IsAir; } set { if (Equals(_IsAir, value)) return; _IsAir = value; OnPropertyChanged("IsAir"); } }
        private byte? _IsCarrier;
        [DataMember] public byte? IsCarrier { get { return _IsCarrier; } set { if (Equals(_IsCarrier, value)) return; _IsCarrier = value; OnPropertyChanged("IsCarrier"); } }
        private byte? _IsColoader;
        [DataMember] public byte? IsColoader { get { return _IsColoader; } set { if (Equals(_IsColoader, value)) return; _IsColoader = value; OnPropertyChanged("IsColoader"); } }
        private byte? _IsCustomer;
        [DataMember] public byte? IsCustomer { get { return _IsCustomer; } set { if (Equals(_IsCustomer, value)) return; _IsCustomer = value; OnPropertyChanged("IsCustomer"); } }
        private byte? _IsSea;
        [DataMember] public byte? IsSea { get { return _IsSea; } set { if (Equals(_IsSea, value)) return; _IsSea = value; OnPropertyChanged("IsSea"); } }
        private byte? _IsTranAgent;
        [DataMember] public byte? IsTranAgent { get { return _IsTranAgent; } set { if (Equals(_IsTranAgent, value)) return; _IsTranAgent = value; OnPropertyChanged("IsTranAgent"); } }
        private byte? _IsVendor;
        [DataMember] public byte? IsVendor { get { return _IsVendor; } set { if (Equals(_IsVendor, value)) return; _IsVendor = value; OnPropertyChanged("IsVendor"); } }
        private byte? _AccFinanRating;
        /// <summary>
        /// AccFinanRating, AccFinanStatus, WorkingStatus and SSNMemberStatus accept any byte or
        /// null. The class does not check the values against a defined set.
        /// </summary>
        [DataMember] public byte? AccFinanRating { get { return _AccFinanRating; } set { if (Equals(_AccFinanRating, value)) return; _AccFinanRating = value; OnPropertyChanged("AccFinanRating"); } }
        private byte? _AccFinanStatus;
        [DataMember] public byte? AccFinanStatus { get { return _AccFinanStatus; } set { if (Equals(_AccFinanStatus, value)) return; _AccFinanStatus = value; OnPropertyChanged("AccFinanStatus"); } }
        private byte? _WorkingStatus;
        [DataMember] public byte? WorkingStatus { get { return _WorkingStatus; } set { if (Equals(_WorkingStatus, value)) return; _WorkingStatus = value; OnPropertyChanged("WorkingStatus"); } }
        private byte? _SSNMemberStatus;
        [DataMember] public byte? SSNMemberStatus { get { return _SSNMemberStatus; } set { if (Equals(_SSNMemberStatus, value)) return; _SSNMemberStatus = value; OnPropertyChanged("SSNMemberStatus"); } }
        private int? _SubmissionNo;
        /// <summary>
        /// SubmissionNo is an int? with no range check. It is stored apart from SubmissionDate, so
        /// setting one does not set the other.
        /// </summary>
        [DataMember] public int? SubmissionNo { get { return _SubmissionNo; } set { if (Equals(_SubmissionNo, value)) return; _SubmissionNo = value; OnPropertyChanged("SubmissionNo"); } }
        private DateTime? _SubmissionDate;
        [DataMember] public DateTime? SubmissionDate { get { return _SubmissionDate; } set { if (Equals(_SubmissionDate, value)) return; _SubmissionDate = value; OnPropertyChanged("SubmissionDate"); } }
        private Guid? _InitialBy;
        /// <summary>
        /// InitialBy and InitialByName are independent properties. Changing the Guid does not
        /// refresh the name, and the same holds for InitialBy1 and InitialBy1Name.
        /// </summary>
        [DataMember] public Guid? InitialBy { get { return _InitialBy; } set { if (Equals(_InitialBy, value)) return; _InitialBy = value; OnPropertyChanged("InitialBy"); } }
        private string _InitialByName;
        [DataMember] public string InitialByName { get { return _InitialByName; } set { if (Equals(_InitialByName, value)) return; _InitialByName = value; OnPropertyChanged("InitialByName"); } }
        private Guid? _InitialBy1;
        [DataMember] public Guid? InitialBy1 { get { return _InitialBy1; } set { if (Equals(_InitialBy1, value)) return; _InitialBy1 = value; OnPropertyChanged("InitialBy1"); } }
        private string _InitialBy1Name;
        [DataMember] public string InitialBy1Name { get { return _InitialBy1Name; } set { if (Equals(_InitialBy1Name, value)) return; _InitialBy1Name = value; OnPropertyChanged("InitialBy1Name"); } }
        private string _MailExpAirPIC;
        /// <summary>
        /// The four Mail properties are plain strings, one for each combination of import or export
        /// and air or sea. The class does not check their format.
        /// </summary>
        [DataMember] public string MailExpAirPIC { get { return _MailExpAirPIC; } set { if (Equals(_MailExpAirPIC, value)) return; _MailExpAirPIC = value; OnPropertyChanged("MailExpAirPIC"); } }
        private string _MailExpSeaPIC;
        [DataMember] public string MailExpSeaPIC { get { return _MailExpSeaPIC; } set { if (Equals(_MailExpSeaPIC, value)) return; _MailExpSeaPIC = value; OnPropertyChanged("MailExpSeaPIC"); } }
        private string _MailImpAirPIC;
        [DataMember] public string MailImpAirPIC { get { return _MailImpAirPIC; } set { if (Equals(_MailImpAirPIC, value)) return; _MailImpAirPIC = value; OnPropertyChanged("MailImpAirPIC"); } }
        private string _MailImpSeaPIC;
        [DataMember] public string MailImpSeaPIC { get { return _MailImpSeaPIC; } set { if (Equals(_MailImpSeaPIC, value)) return; _MailImpSeaPIC = value; OnPropertyChanged("MailImpSeaPIC"); } }
        private byte _isDelete;
        /// <summary>
        /// isDelete is a non-nullable byte that starts at 0. Assigning 0 to a new instance is a
        /// no-op with no notification.
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        /// <summary>
        /// The audit fields are set only by the caller. Changing any other property leaves
        /// DateUpdate as it was, and this date uses the same tick-only equality as the other
        /// DateTime? properties.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
