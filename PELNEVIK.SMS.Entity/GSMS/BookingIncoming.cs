/*
 * Carries a booking with a single Eta/Etd pair instead of numbered columns. It adds text fields
 * such as HazmatIMO, UNNumber, FlashPoint, PackingGroup and ProperShippingName, plus measurements
 * and create/update audit fields. The setters use the same Equals check, early return and
 * OnPropertyChanged call as the other entity classes. Many names repeat those on Booking, but
 * several differ in type, casing or spelling, so moving data between the two classes cannot rely
 * on matching names alone.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class BookingIncoming : EntityBase
    {
        /// <summary>
        /// Address is one string, while Booking keeps separate BillToAddress, CneeAddress,
        /// ShipperAddress and DeliveryAddress. This class itself does not say which of them it
        /// corresponds to.
        /// </summary>
        private string _Address;
        [DataMember] public string Address { get { return _Address; } set { if (Equals(_Address, value)) return; _Address = value; OnPropertyChanged("Address"); } }
        private string _BkgNo;
        [DataMember] public string BkgNo { get { return _BkgNo; } set { if (Equals(_BkgNo, value)) return; _BkgNo = value; OnPropertyChanged("BkgNo"); } }
        /// <summary>
        /// BondedWareHouse differs from Booking's BondedWarehouse only in the case of one letter.
        /// Contract names are case-sensitive, so the two do not map to each other by name.
        /// </summary>
        private string _BondedWareHouse;
        [DataMember] public string BondedWareHouse { get { return _BondedWareHouse; } set { if (Equals(_BondedWareHouse, value)) return; _BondedWareHouse = value; OnPropertyChanged("BondedWareHouse"); } }
        /// <summary>
        /// BookingDate is a DateTime? like Booking's BkgDate, but under a different name.
        /// Ticks-only equality applies, so a change of Kind alone is ignored.
        /// </summary>
        private DateTime? _BookingDate;
        [DataMember] public DateTime? BookingDate { get { return _BookingDate; } set { if (Equals(_BookingDate, value)) return; _BookingDate = value; OnPropertyChanged("BookingDate"); } }
        private string _BuyInsurrance;
        [DataMember] public string BuyInsurrance { get { return _BuyInsurrance; } set { if (Equals(_BuyInsurrance, value)) return; _BuyInsurrance = value; OnPropertyChanged("BuyInsurrance"); } }
        private string _CargoDescription;
        [DataMember] public string CargoDescription { get { return _CargoDescription; } set { if (Equals(_CargoDescription, value)) return; _CargoDescription = value; OnPropertyChanged("CargoDescription"); } }
        private string _CargoSurvey;
        [DataMember] public string CargoSurvey { get { return _CargoSurvey; } set { if (Equals(_CargoSurvey, value)) return; _CargoSurvey = value; OnPropertyChanged("CargoSurvey"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        private Guid? _ComID;
        [DataMember] public Guid? ComID { get { return _ComID; } set { if (Equals(_ComID, value)) return; _ComID = value; OnPropertyChanged("ComID"); } }
        /// <summary>
        /// Commodity holds a Guid while CommodityCode holds text. As with the location triples,
        /// setting one leaves the other as it was.
        /// </summary>
        private Guid? _Commodity;
        [DataMember] public Guid? Commodity { get { return _Commodity; } set { if (Equals(_Commodity, value)) return; _Commodity = value; OnPropertyChanged("Commodity"); } }
        private string _CommodityCode;
        [DataMember] public string CommodityCode { get { return _CommodityCode; } set { if (Equals(_CommodityCode, value)) return; _CommodityCode = value; OnPropertyChanged("CommodityCode"); } }
        private string _CompanyName;
        [DataMember] public string CompanyName { get { return _CompanyName; } set { if (Equals(_CompanyName, value)) return; _CompanyName = value; OnPropertyChanged("CompanyName"); } }
        private string _ContType;
        [DataMember] public string ContType { get { return _ContType; } set { if (Equals(_ContType, value)) return; _ContType = value; OnPropertyChanged("ContType"); } }
        private string _CulturalCensoring;
        [DataMember] public string CulturalCensoring { get { return _CulturalCensoring; } set { if (Equals(_CulturalCensoring, value)) return; _CulturalCensoring = value; OnPropertyChanged("CulturalCensoring"); } }
        private string _CustomClearance;
        [DataMember] public string CustomClearance { get { return _CustomClearance; } set { if (Equals(_CustomClearance, value)) return; _CustomClearance = value; OnPropertyChanged("CustomClearance"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        /// <summary>
        /// Eta and Etd are single dates with no numbered variants, so this class holds only one
        /// value of each.
        /// </summary>
        private DateTime? _Eta;
        [DataMember] public DateTime? Eta { get { return _Eta; } set { if (Equals(_Eta, value)) return; _Eta = value; OnPropertyChanged("Eta"); } }
        private DateTime? _Etd;
        [DataMember] public DateTime? Etd { get { return _Etd; } set { if (Equals(_Etd, value)) return; _Etd = value; OnPropertyChanged("Etd"); } }
        private string _FlashPoint;
        [DataMember] public string FlashPoint { get { return _FlashPoint; } set { if (Equals(_FlashPoint, value)) return; _FlashPoint = value; OnPropertyChanged("FlashPoint"); } }
        private string _Furmigation;
        [DataMember] public string Furmigation { get { return _Furmigation; } set { if (Equals(_Furmigation, value)) return; _Furmigation = value; OnPropertyChanged("Furmigation"); } }
        /// <summary>
        /// HazmatIMO, UNNumber, FlashPoint and PackingGroup are strings, so none is compared
        /// numerically. With "23" stored, assigning "23.0" counts as a change and raises a
        /// notification.
        /// </summary>
        private string _HazmatIMO;
        [DataMember] public string HazmatIMO { get { return _HazmatIMO; } set { if (Equals(_HazmatIMO, value)) return; _HazmatIMO = value; OnPropertyChanged("HazmatIMO"); } }
        private Guid? _HeadID;
        [DataMember] public Guid? HeadID { get { return _HeadID; } set { if (Equals(_HeadID, value)) return; _HeadID = value; OnPropertyChanged("HeadID"); } }
        private string _HealthCert;
        [DataMember] public string HealthCert { get { return _HealthCert; } set { if (Equals(_HealthCert, value)) return; _HealthCert = value; OnPropertyChanged("HealthCert"); } }
        private string _InternetRef;
        [DataMember] public string InternetRef { get { return _InternetRef; } set { if (Equals(_InternetRef, value)) return; _InternetRef = value; OnPropertyChanged("InternetRef"); } }
        private string _ObtainofOrigin;
        [DataMember] public string ObtainofOrigin { get { return _ObtainofOrigin; } set { if (Equals(_ObtainofOrigin, value)) return; _ObtainofOrigin = value; OnPropertyChanged("ObtainofOrigin"); } }
        private Guid? _POD;
        [DataMember] public Guid? POD { get { return _POD; } set { if (Equals(_POD, value)) return; _POD = value; OnPropertyChanged("POD"); } }
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private string _PODText;
        [DataMember] public string PODText { get { return _PODText; } set { if (Equals(_PODText, value)) return; _PODText = value; OnPropertyChanged("PODText"); } }
        private string _PONo;
        [DataMember] public string PONo { get { return _PONo; } set { if (Equals(_PONo, value)) return; _PONo = value; OnPropertyChanged("PONo"); } }
        private Guid? _POR;
        [DataMember] public Guid? POR { get { return _POR; } set { if (Equals(_POR, value)) return; _POR = value; OnPropertyChanged("POR"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private string _PORText;
        [DataMember] public string PORText { get { return _PORText; } set { if (Equals(_PORText, value)) return; _PORText = value; OnPropertyChanged("PORText"); } }
        private string _PackageCode;
        [DataMember] public string PackageCode { get { return _PackageCode; } set { if (Equals(_PackageCode, value)) return; _PackageCode = value; OnPropertyChanged("PackageCode"); } }
        private string _PackageType;
        [DataMember] public string PackageType { get { return _PackageType; } set { if (Equals(_PackageType, value)) return; _PackageType = value; OnPropertyChanged("PackageType"); } }
        private string _PackingGroup;
        [DataMember] public string PackingGroup { get { return _PackingGroup; } set { if (Equals(_PackingGroup, value)) return; _PackingGroup = value; OnPropertyChanged("PackingGroup"); } }
        private string _PhyCetificate;
        [DataMember] public string PhyCetificate { get { return _PhyCetificate; } set { if (Equals(_PhyCetificate, value)) return; _PhyCetificate = value; OnPropertyChanged("PhyCetificate"); } }
        private string _ProperShippingName;
        [DataMember] public string ProperShippingName { get { return _ProperShippingName; } set { if (Equals(_ProperShippingName, value)) return; _ProperShippingName = value; OnPropertyChanged("ProperShippingName"); } }
        /// <summary>
        /// QtyofCtr is cased differently from BookingDetail's QtyOfCtr, so the two do not match
        /// under case-sensitive name mapping. Both are decimal?.
        /// </summary>
        private decimal? _QtyofCtr;
        [DataMember] public decimal? QtyofCtr { get { return _QtyofCtr; } set { if (Equals(_QtyofCtr, value)) return; _QtyofCtr = value; OnPropertyChanged("QtyofCtr"); } }
        private string _Remark;
        [DataMember] public string Remark { get { return _Remark; } set { if (Equals(_Remark, value)) return; _Remark = value; OnPropertyChanged("Remark"); } }
        private string _ReplyEmail;
        [DataMember] public string ReplyEmail { get { return _ReplyEmail; } set { if (Equals(_ReplyEmail, value)) return; _ReplyEmail = value; OnPropertyChanged("ReplyEmail"); } }
        private string _ReplyFax;
        [DataMember] public string ReplyFax { get { return _ReplyFax; } set { if (Equals(_ReplyFax, value)) return; _ReplyFax = value; OnPropertyChanged("ReplyFax"); } }
        private string _ReplyTel;
        [DataMember] public string ReplyTel { get { return _ReplyTel; } set { if (Equals(_ReplyTel, value)) return; _ReplyTel = value; OnPropertyChanged("ReplyTel"); } }
        /// <summary>
        /// ServiceType is a byte?, so null and 0 are distinct states, and moving from one to the
        /// other raises a notification.
        /// </summary>
        private byte? _ServiceType;
        [DataMember] public byte? ServiceType { get { return _ServiceType; } set { if (Equals(_ServiceType, value)) return; _ServiceType = value; OnPropertyChanged("ServiceType"); } }
        private DateTime? _SubmissionDate;
        [DataMember] public DateTime? SubmissionDate { get { return _SubmissionDate; } set { if (Equals(_SubmissionDate, value)) return; _SubmissionDate = value; OnPropertyChanged("SubmissionDate"); } }
        private string _SubmissionStatus;
        [DataMember] public string SubmissionStatus { get { return _SubmissionStatus; } set { if (Equals(_SubmissionStatus, value)) return; _SubmissionStatus = value; OnPropertyChanged("SubmissionStatus"); } }
        private string _TemplateName;
        [DataMember] public string TemplateName { get { return _TemplateName; } set { if (Equals(_TemplateName, value)) return; _TemplateName = value; OnPropertyChanged("TemplateName"); } }
        private string _UNNumber;
        [DataMember] public string UNNumber { get { return _UNNumber; } set { if (Equals(_UNNumber, value)) return; _UNNumber = value; OnPropertyChanged("UNNumber"); } }
        /// <summary>
        /// UOM is an int? here but a string in AirCargoDispashDetail. A value from one cannot be
        /// assigned to the other without a conversion, and null is the starting state.
        /// </summary>
        private int? _UOM;
        [DataMember] public int? UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
        private int? _VolType;
        [DataMember] public int? VolType { get { return _VolType; } set { if (Equals(_VolType, value)) return; _VolType = value; OnPropertyChanged("VolType"); } }
        /// <summary>
        /// Volumne and Weight are decimal?, and the setter neither converts nor rounds. A value
        /// differing only in trailing zeros, such as 5.00 over a stored 5.0, is treated as
        /// unchanged and keeps the old scale.
        /// </summary>
        private decimal? _Volumne;
        [DataMember] public decimal? Volumne { get { return _Volumne; } set { if (Equals(_Volumne, value)) return; _Volumne = value; OnPropertyChanged("Volumne"); } }
        private decimal? _Weight;
        [DataMember] public decimal? Weight { get { return _Weight; } set { if (Equals(_Weight, value)) return; _Weight = value; OnPropertyChanged("Weight"); } }
        private string _YourName;
        [DataMember] public string YourName { get { return _YourName; } set { if (Equals(_YourName, value)) return; _YourName = value; OnPropertyChanged("YourName"); } }
        /// <summary>
        /// isDelete is a non-nullable byte starting at 0, and its lower-case first letter is kept
        /// as the contract member name. Its setter only changes this field and raises the
        /// notification; the class does nothing further with the value.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        /// <summary>
        /// UserCreate, UserUpdate and DateUpdate, like DateCreate above, are plain settable values
        /// that the class never stamps. They stay null until a caller assigns them, and
        /// re-assigning an identical DateUpdate raises no notification.
        /// </summary>
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
