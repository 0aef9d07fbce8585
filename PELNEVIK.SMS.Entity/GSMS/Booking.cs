/*
 * Carries a booking record as a flat set of serializable properties: BillTo, Cnee and Shipper
 * groups, Guid/Code/Text location triples, three numbered columns for flights, dates and codes,
 * and document and reply fields. No member computes anything. Each setter compares the incoming
 * value with its backing field through object.Equals, returns early on a match, and otherwise
 * stores it and calls EntityBase's OnPropertyChanged with a literal name. Because [DataMember]
 * sits on the properties, DataContractSerializer reads and writes through these getters and
 * setters, so deserialization also runs the change check and notification for each member it
 * assigns.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// [Serializable] lets field-based formatters capture the private backing fields, while
    /// [DataContract] with property-level [DataMember] drives contract serialization. Renaming
    /// either a backing field or a property therefore changes one of the two serialized shapes. No
    /// [DataMember] sets a Name or Order, so contract member names equal property names and the
    /// serializer orders them alphabetically, not by source order.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Booking : EntityBase
    {
        /// <summary>
        /// A non-nullable byte, so a new instance holds 0. Assigning 0 before any other value
        /// returns early and raises no notification. BkgType and Publish behave the same way.
        /// </summary>
        private byte _Access;
        [DataMember] public byte Access { get { return _Access; } set { if (Equals(_Access, value)) return; _Access = value; OnPropertyChanged("Access"); } }
        /// <summary>
        /// The BillTo group spreads one party over address, code, ID, name and Pic properties that
        /// are stored independently. Setting BillToID leaves the code and name untouched, so
        /// keeping them matching takes a separate assignment to each.
        /// </summary>
        private string _BillToAddress;
        [DataMember] public string BillToAddress { get { return _BillToAddress; } set { if (Equals(_BillToAddress, value)) return; _BillToAddress = value; OnPropertyChanged("BillToAddress"); } }
        private string _BillToCode;
        [DataMember] public string BillToCode { get { return _BillToCode; } set { if (Equals(_BillToCode, value)) return; _BillToCode = value; OnPropertyChanged("BillToCode"); } }
        /// <summary>
        /// Guid? compares by value through Equals. Assigning a Guid equal to the stored one is
        /// ignored, and so is null over null. Any change between null and a Guid, or between two
        /// different Guids, raises the notification.
        /// </summary>
        private Guid? _BillToID;
        [DataMember] public Guid? BillToID { get { return _BillToID; } set { if (Equals(_BillToID, value)) return; _BillToID = value; OnPropertyChanged("BillToID"); } }
        private string _BillToName;
        [DataMember] public string BillToName { get { return _BillToName; } set { if (Equals(_BillToName, value)) return; _BillToName = value; OnPropertyChanged("BillToName"); } }
        private string _BillToPic;
        [DataMember] public string BillToPic { get { return _BillToPic; } set { if (Equals(_BillToPic, value)) return; _BillToPic = value; OnPropertyChanged("BillToPic"); } }
        /// <summary>
        /// DateTime equality compares only ticks, not Kind. With a Local value stored, assigning a
        /// value with identical ticks but Kind Utc returns early, and the stored Kind stays Local.
        /// Every DateTime? property here shares this behavior.
        /// </summary>
        private DateTime? _BkgDate;
        [DataMember] public DateTime? BkgDate { get { return _BkgDate; } set { if (Equals(_BkgDate, value)) return; _BkgDate = value; OnPropertyChanged("BkgDate"); } }
        private string _BkgName;
        [DataMember] public string BkgName { get { return _BkgName; } set { if (Equals(_BkgName, value)) return; _BkgName = value; OnPropertyChanged("BkgName"); } }
        private string _BkgNo;
        [DataMember] public string BkgNo { get { return _BkgNo; } set { if (Equals(_BkgNo, value)) return; _BkgNo = value; OnPropertyChanged("BkgNo"); } }
        /// <summary>
        /// BkgType is a non-nullable byte, while BookingType below is a byte?. They are separate
        /// fields that nothing here keeps in step, and only BookingType can be cleared to null.
        /// </summary>
        private byte _BkgType;
        [DataMember] public byte BkgType { get { return _BkgType; } set { if (Equals(_BkgType, value)) return; _BkgType = value; OnPropertyChanged("BkgType"); } }
        private string _BondedWarehouse;
        [DataMember] public string BondedWarehouse { get { return _BondedWarehouse; } set { if (Equals(_BondedWarehouse, value)) return; _BondedWarehouse = value; OnPropertyChanged("BondedWarehouse"); } }
        private byte? _BookingType;
        [DataMember] public byte? BookingType { get { return _BookingType; } set { if (Equals(_BookingType, value)) return; _BookingType = value; OnPropertyChanged("BookingType"); } }
        /// <summary>
        /// String comparison through Equals is ordinal and case-sensitive. With "yes" stored,
        /// assigning "Yes" raises a notification, and assigning "" to a null field also counts as a
        /// change. Every string property here follows the same rule.
        /// </summary>
        private string _BuyInsurrance;
        [DataMember] public string BuyInsurrance { get { return _BuyInsurrance; } set { if (Equals(_BuyInsurrance, value)) return; _BuyInsurrance = value; OnPropertyChanged("BuyInsurrance"); } }
        /// <summary>
        /// By1 to By3 are numbered columns alongside Flight1-3, Etd1-3, ETA1-3 and To1Code-To3Code.
        /// Each is an independent field, so clearing one number neither clears the others nor
        /// shifts later values down.
        /// </summary>
        private string _By1;
        [DataMember] public string By1 { get { return _By1; } set { if (Equals(_By1, value)) return; _By1 = value; OnPropertyChanged("By1"); } }
        private string _By2;
        [DataMember] public string By2 { get { return _By2; } set { if (Equals(_By2, value)) return; _By2 = value; OnPropertyChanged("By2"); } }
        private string _By3;
        [DataMember] public string By3 { get { return _By3; } set { if (Equals(_By3, value)) return; _By3 = value; OnPropertyChanged("By3"); } }
        /// <summary>
        /// CargoSurvey, CulturalCensoring, CustomService, Furmigation, HealthCert, ObtainOfOrigin
        /// and PhyCetificate are all strings. BookingIncoming has most of the same names, but there
        /// ObtainOfOrigin is spelled ObtainofOrigin and CustomService has no same-named
        /// counterpart, so name-based copying misses those two.
        /// </summary>
        private string _CargoSurvey;
        [DataMember] public string CargoSurvey { get { return _CargoSurvey; } set { if (Equals(_CargoSurvey, value)) return; _CargoSurvey = value; OnPropertyChanged("CargoSurvey"); } }
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        private string _CneeAddress;
        [DataMember] public string CneeAddress { get { return _CneeAddress; } set { if (Equals(_CneeAddress, value)) return; _CneeAddress = value; OnPropertyChanged("CneeAddress"); } }
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        private Guid? _CneeID;
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        private string _ColoaderCode;
        [DataMember] public string ColoaderCode { get { return _ColoaderCode; } set { if (Equals(_ColoaderCode, value)) return; _ColoaderCode = value; OnPropertyChanged("ColoaderCode"); } }
        private string _ColoaderName;
        [DataMember] public string ColoaderName { get { return _ColoaderName; } set { if (Equals(_ColoaderName, value)) return; _ColoaderName = value; OnPropertyChanged("ColoaderName"); } }
        /// <summary>
        /// Nothing in this class requires ComID or any other Guid? member to be set. Each starts as
        /// null and accepts any value, including Guid.Empty.
        /// </summary>
        private Guid? _ComID;
        [DataMember] public Guid? ComID { get { return _ComID; } set { if (Equals(_ComID, value)) return; _ComID = value; OnPropertyChanged("ComID"); } }
        private string _CulturalCensoring;
        [DataMember] public string CulturalCensoring { get { return _CulturalCensoring; } set { if (Equals(_CulturalCensoring, value)) return; _CulturalCensoring = value; OnPropertyChanged("CulturalCensoring"); } }
        private string _CustomService;
        [DataMember] public string CustomService { get { return _CustomService; } set { if (Equals(_CustomService, value)) return; _CustomService = value; OnPropertyChanged("CustomService"); } }
        /// <summary>
        /// DateCreate is an ordinary settable property that the class never fills itself. A new
        /// instance leaves it null until a caller or deserialization assigns it.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _DeliveryAddress;
        [DataMember] public string DeliveryAddress { get { return _DeliveryAddress; } set { if (Equals(_DeliveryAddress, value)) return; _DeliveryAddress = value; OnPropertyChanged("DeliveryAddress"); } }
        private string _DeliveryContact;
        [DataMember] public string DeliveryContact { get { return _DeliveryContact; } set { if (Equals(_DeliveryContact, value)) return; _DeliveryContact = value; OnPropertyChanged("DeliveryContact"); } }
        private string _DeliveryPhone;
        [DataMember] public string DeliveryPhone { get { return _DeliveryPhone; } set { if (Equals(_DeliveryPhone, value)) return; _DeliveryPhone = value; OnPropertyChanged("DeliveryPhone"); } }
        private DateTime? _ETA1;
        [DataMember] public DateTime? ETA1 { get { return _ETA1; } set { if (Equals(_ETA1, value)) return; _ETA1 = value; OnPropertyChanged("ETA1"); } }
        private DateTime? _ETA2;
        [DataMember] public DateTime? ETA2 { get { return _ETA2; } set { if (Equals(_ETA2, value)) return; _ETA2 = value; OnPropertyChanged("ETA2"); } }
        private DateTime? _ETA3;
        [DataMember] public DateTime? ETA3 { get { return _ETA3; } set { if (Equals(_ETA3, value)) return; _ETA3 = value; OnPropertyChanged("ETA3"); } }
        /// <summary>
        /// ETABefore stands apart from the numbered ETA columns. No setter copies it from, or
        /// compares it against, ETA1-ETA3.
        /// </summary>
        private DateTime? _ETABefore;
        [DataMember] public DateTime? ETABefore { get { return _ETABefore; } set { if (Equals(_ETABefore, value)) return; _ETABefore = value; OnPropertyChanged("ETABefore"); } }
        /// <summary>
        /// The ETAT and ETDT groups are a second set of three numbered dates, separate from ETA1-3
        /// and Etd1-3. Nothing links the two sets, so reading number 2 from one set says nothing
        /// about the other.
        /// </summary>
        private DateTime? _ETAT1;
        [DataMember] public DateTime? ETAT1 { get { return _ETAT1; } set { if (Equals(_ETAT1, value)) return; _ETAT1 = value; OnPropertyChanged("ETAT1"); } }
        private DateTime? _ETAT2;
        [DataMember] public DateTime? ETAT2 { get { return _ETAT2; } set { if (Equals(_ETAT2, value)) return; _ETAT2 = value; OnPropertyChanged("ETAT2"); } }
        private DateTime? _ETAT3;
        [DataMember] public DateTime? ETAT3 { get { return _ETAT3; } set { if (Equals(_ETAT3, value)) return; _ETAT3 = value; OnPropertyChanged("ETAT3"); } }
        private DateTime? _ETDT1;
        [DataMember] public DateTime? ETDT1 { get { return _ETDT1; } set { if (Equals(_ETDT1, value)) return; _ETDT1 = value; OnPropertyChanged("ETDT1"); } }
        private DateTime? _ETDT2;
        [DataMember] public DateTime? ETDT2 { get { return _ETDT2; } set { if (Equals(_ETDT2, value)) return; _ETDT2 = value; OnPropertyChanged("ETDT2"); } }
        private DateTime? _ETDT3;
        [DataMember] public DateTime? ETDT3 { get { return _ETDT3; } set { if (Equals(_ETDT3, value)) return; _ETDT3 = value; OnPropertyChanged("ETDT3"); } }
        /// <summary>
        /// Etd1-Etd3 are cased differently from ETA1-ETA3 and ETDT1-ETDT3. Contract member names
        /// match case-sensitively, so changing this casing stops previously serialized data from
        /// mapping back.
        /// </summary>
        private DateTime? _Etd1;
        [DataMember] public DateTime? Etd1 { get { return _Etd1; } set { if (Equals(_Etd1, value)) return; _Etd1 = value; OnPropertyChanged("Etd1"); } }
        private DateTime? _Etd2;
        [DataMember] public DateTime? Etd2 { get { return _Etd2; } set { if (Equals(_Etd2, value)) return; _Etd2 = value; OnPropertyChanged("Etd2"); } }
        private DateTime? _Etd3;
        [DataMember] public DateTime? Etd3 { get { return _Etd3; } set { if (Equals(_Etd3, value)) return; _Etd3 = value; OnPropertyChanged("Etd3"); } }
        /// <summary>
        /// FDestA pairs a Guid with FDestACode and FDestAName. POD, PODlvr, POL, POR and PORA
        /// repeat the pattern, mostly with Text instead of Name. Each triple is three unrelated
        /// setters, so an update that touches only the Guid leaves the old code and text in place.
        /// </summary>
        private Guid? _FDestA;
        [DataMember] public Guid? FDestA { get { return _FDestA; } set { if (Equals(_FDestA, value)) return; _FDestA = value; OnPropertyChanged("FDestA"); } }
        private string _FDestACode;
        [DataMember] public string FDestACode { get { return _FDestACode; } set { if (Equals(_FDestACode, value)) return; _FDestACode = value; OnPropertyChanged("FDestACode"); } }
        private string _FDestAName;
        [DataMember] public string FDestAName { get { return _FDestAName; } set { if (Equals(_FDestAName, value)) return; _FDestAName = value; OnPropertyChanged("FDestAName"); } }
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        private string _Flight1;
        [DataMember] public string Flight1 { get { return _Flight1; } set { if (Equals(_Flight1, value)) return; _Flight1 = value; OnPropertyChanged("Flight1"); } }
        private string _Flight2;
        [DataMember] public string Flight2 { get { return _Flight2; } set { if (Equals(_Flight2, value)) return; _Flight2 = value; OnPropertyChanged("Flight2"); } }
        private string _Flight3;
        [DataMember] public string Flight3 { get { return _Flight3; } set { if (Equals(_Flight3, value)) return; _Flight3 = value; OnPropertyChanged("Flight3"); } }
        /// <summary>
        /// FreightTerm, like BookingType and ShipmentType, is a nullable byte holding 0 to 255 or
        /// null. Storing 0 differs from storing null, so it raises a notification when the field
        /// was null.
        /// </summary>
        private byte? _FreightTerm;
        [DataMember] public byte? FreightTerm { get { return _FreightTerm; } set { if (Equals(_FreightTerm, value)) return; _FreightTerm = value; OnPropertyChanged("FreightTerm"); } }
        private string _Furmigation;
        [DataMember] public string Furmigation { get { return _Furmigation; } set { if (Equals(_Furmigation, value)) return; _Furmigation = value; OnPropertyChanged("Furmigation"); } }
        /// <summary>
        /// HeadID, like FileID and RefID, is a bare Guid? with no relationship enforced here. Null
        /// is both valid and the starting value.
        /// </summary>
        private Guid? _HeadID;
        [DataMember] public Guid? HeadID { get { return _HeadID; } set { if (Equals(_HeadID, value)) return; _HeadID = value; OnPropertyChanged("HeadID"); } }
        private string _HealthCert;
        [DataMember] public string HealthCert { get { return _HealthCert; } set { if (Equals(_HealthCert, value)) return; _HealthCert = value; OnPropertyChanged("HealthCert"); } }
        private string _ObtainOfOrigin;
        [DataMember] public string ObtainOfOrigin { get { return _ObtainOfOrigin; } set { if (Equals(_ObtainOfOrigin, value)) return; _ObtainOfOrigin = value; OnPropertyChanged("ObtainOfOrigin"); } }
        /// <summary>
        /// Worked example for a triple: with POD = g1 and PODCode = "A", assigning POD = g2 raises
        /// one notification, for POD only. PODCode still reads "A" until it is set separately.
        /// </summary>
        private Guid? _POD;
        [DataMember] public Guid? POD { get { return _POD; } set { if (Equals(_POD, value)) return; _POD = value; OnPropertyChanged("POD"); } }
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private string _PODText;
        [DataMember] public string PODText { get { return _PODText; } set { if (Equals(_PODText, value)) return; _PODText = value; OnPropertyChanged("PODText"); } }
        private Guid? _PODlvr;
        [DataMember] public Guid? PODlvr { get { return _PODlvr; } set { if (Equals(_PODlvr, value)) return; _PODlvr = value; OnPropertyChanged("PODlvr"); } }
        private string _PODlvrCode;
        [DataMember] public string PODlvrCode { get { return _PODlvrCode; } set { if (Equals(_PODlvrCode, value)) return; _PODlvrCode = value; OnPropertyChanged("PODlvrCode"); } }
        private string _PODlvrText;
        [DataMember] public string PODlvrText { get { return _PODlvrText; } set { if (Equals(_PODlvrText, value)) return; _PODlvrText = value; OnPropertyChanged("PODlvrText"); } }
        private Guid? _POL;
        [DataMember] public Guid? POL { get { return _POL; } set { if (Equals(_POL, value)) return; _POL = value; OnPropertyChanged("POL"); } }
        private string _POLCode;
        [DataMember] public string POLCode { get { return _POLCode; } set { if (Equals(_POLCode, value)) return; _POLCode = value; OnPropertyChanged("POLCode"); } }
        private string _POLText;
        [DataMember] public string POLText { get { return _POLText; } set { if (Equals(_POLText, value)) return; _POLText = value; OnPropertyChanged("POLText"); } }
        private string _PONo;
        [DataMember] public string PONo { get { return _PONo; } set { if (Equals(_PONo, value)) return; _PONo = value; OnPropertyChanged("PONo"); } }
        /// <summary>
        /// POR and PORA are distinct Guid? fields, each with its own Code and Text or Name
        /// properties. The class never derives one from the other.
        /// </summary>
        private Guid? _POR;
        [DataMember] public Guid? POR { get { return _POR; } set { if (Equals(_POR, value)) return; _POR = value; OnPropertyChanged("POR"); } }
        private Guid? _PORA;
        [DataMember] public Guid? PORA { get { return _PORA; } set { if (Equals(_PORA, value)) return; _PORA = value; OnPropertyChanged("PORA"); } }
        private string _PORACode;
        [DataMember] public string PORACode { get { return _PORACode; } set { if (Equals(_PORACode, value)) return; _PORACode = value; OnPropertyChanged("PORACode"); } }
        private string _PORAName;
        [DataMember] public string PORAName { get { return _PORAName; } set { if (Equals(_PORAName, value)) return; _PORAName = value; OnPropertyChanged("PORAName"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private string _PORText;
        [DataMember] public string PORText { get { return _PORText; } set { if (Equals(_PORText, value)) return; _PORText = value; OnPropertyChanged("PORText"); } }
        private string _PhyCetificate;
        [DataMember] public string PhyCetificate { get { return _PhyCetificate; } set { if (Equals(_PhyCetificate, value)) return; _PhyCetificate = value; OnPropertyChanged("PhyCetificate"); } }
        private string _PickUpCargo;
        [DataMember] public string PickUpCargo { get { return _PickUpCargo; } set { if (Equals(_PickUpCargo, value)) return; _PickUpCargo = value; OnPropertyChanged("PickUpCargo"); } }
        private string _PickUpContact;
        [DataMember] public string PickUpContact { get { return _PickUpContact; } set { if (Equals(_PickUpContact, value)) return; _PickUpContact = value; OnPropertyChanged("PickUpContact"); } }
        private DateTime? _PickUpDate;
        [DataMember] public DateTime? PickUpDate { get { return _PickUpDate; } set { if (Equals(_PickUpDate, value)) return; _PickUpDate = value; OnPropertyChanged("PickUpDate"); } }
        private string _PickUpPhone;
        [DataMember] public string PickUpPhone { get { return _PickUpPhone; } set { if (Equals(_PickUpPhone, value)) return; _PickUpPhone = value; OnPropertyChanged("PickUpPhone"); } }
        /// <summary>
        /// PickUpTime is a string while PickUpDate is a DateTime?. The time is neither merged into
        /// the date nor parsed here, so any combining happens in the caller.
        /// </summary>
        private string _PickUpTime;
        [DataMember] public string PickUpTime { get { return _PickUpTime; } set { if (Equals(_PickUpTime, value)) return; _PickUpTime = value; OnPropertyChanged("PickUpTime"); } }
        /// <summary>
        /// PrintBkgInfor and PrintBkgRequest are strings rather than booleans. Whatever a caller
        /// stores is kept verbatim and compared ordinally on the next assignment.
        /// </summary>
        private string _PrintBkgInfor;
        [DataMember] public string PrintBkgInfor { get { return _PrintBkgInfor; } set { if (Equals(_PrintBkgInfor, value)) return; _PrintBkgInfor = value; OnPropertyChanged("PrintBkgInfor"); } }
        private string _PrintBkgRequest;
        [DataMember] public string PrintBkgRequest { get { return _PrintBkgRequest; } set { if (Equals(_PrintBkgRequest, value)) return; _PrintBkgRequest = value; OnPropertyChanged("PrintBkgRequest"); } }
        private byte _Publish;
        [DataMember] public byte Publish { get { return _Publish; } set { if (Equals(_Publish, value)) return; _Publish = value; OnPropertyChanged("Publish"); } }
        private Guid? _RefID;
        [DataMember] public Guid? RefID { get { return _RefID; } set { if (Equals(_RefID, value)) return; _RefID = value; OnPropertyChanged("RefID"); } }
        private string _Remark;
        [DataMember] public string Remark { get { return _Remark; } set { if (Equals(_Remark, value)) return; _Remark = value; OnPropertyChanged("Remark"); } }
        /// <summary>
        /// ReplyClientEmail, ReplyClientFax and ReplyClientTel have no format check in their
        /// setters. Any text, including an empty string, is stored as given.
        /// </summary>
        private string _ReplyClientEmail;
        [DataMember] public string ReplyClientEmail { get { return _ReplyClientEmail; } set { if (Equals(_ReplyClientEmail, value)) return; _ReplyClientEmail = value; OnPropertyChanged("ReplyClientEmail"); } }
        private string _ReplyClientFax;
        [DataMember] public string ReplyClientFax { get { return _ReplyClientFax; } set { if (Equals(_ReplyClientFax, value)) return; _ReplyClientFax = value; OnPropertyChanged("ReplyClientFax"); } }
        private string _ReplyClientTel;
        [DataMember] public string ReplyClientTel { get { return _ReplyClientTel; } set { if (Equals(_ReplyClientTel, value)) return; _ReplyClientTel = value; OnPropertyChanged("ReplyClientTel"); } }
        private string _ReportName;
        [DataMember] public string ReportName { get { return _ReportName; } set { if (Equals(_ReportName, value)) return; _ReportName = value; OnPropertyChanged("ReportName"); } }
        private string _RequirePackage;
        [DataMember] public string RequirePackage { get { return _RequirePackage; } set { if (Equals(_RequirePackage, value)) return; _RequirePackage = value; OnPropertyChanged("RequirePackage"); } }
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
        private string _ShipperPic;
        [DataMember] public string ShipperPic { get { return _ShipperPic; } set { if (Equals(_ShipperPic, value)) return; _ShipperPic = value; OnPropertyChanged("ShipperPic"); } }
        /// <summary>
        /// SubmissionDate, SubmissionNo and SubmissionStatus are set independently.
        /// SubmissionStatus is free text, so this class checks it against no set of allowed values.
        /// </summary>
        private DateTime? _SubmissionDate;
        [DataMember] public DateTime? SubmissionDate { get { return _SubmissionDate; } set { if (Equals(_SubmissionDate, value)) return; _SubmissionDate = value; OnPropertyChanged("SubmissionDate"); } }
        private string _SubmissionNo;
        [DataMember] public string SubmissionNo { get { return _SubmissionNo; } set { if (Equals(_SubmissionNo, value)) return; _SubmissionNo = value; OnPropertyChanged("SubmissionNo"); } }
        private string _SubmissionStatus;
        [DataMember] public string SubmissionStatus { get { return _SubmissionStatus; } set { if (Equals(_SubmissionStatus, value)) return; _SubmissionStatus = value; OnPropertyChanged("SubmissionStatus"); } }
        private string _TemplateWeb;
        [DataMember] public string TemplateWeb { get { return _TemplateWeb; } set { if (Equals(_TemplateWeb, value)) return; _TemplateWeb = value; OnPropertyChanged("TemplateWeb"); } }
        private string _To1Code;
        [DataMember] public string To1Code { get { return _To1Code; } set { if (Equals(_To1Code, value)) return; _To1Code = value; OnPropertyChanged("To1Code"); } }
        private string _To2Code;
        [DataMember] public string To2Code { get { return _To2Code; } set { if (Equals(_To2Code, value)) return; _To2Code = value; OnPropertyChanged("To2Code"); } }
        private string _To3Code;
        [DataMember] public string To3Code { get { return _To3Code; } set { if (Equals(_To3Code, value)) return; _To3Code = value; OnPropertyChanged("To3Code"); } }
        /// <summary>
        /// The Vsl group has only VslEta2 and VslEtd1, not three of each kind. Code that loops over
        /// numbered columns cannot assume matching Vsl members exist.
        /// </summary>
        private DateTime? _VslEta2;
        [DataMember] public DateTime? VslEta2 { get { return _VslEta2; } set { if (Equals(_VslEta2, value)) return; _VslEta2 = value; OnPropertyChanged("VslEta2"); } }
        private DateTime? _VslEtd1;
        [DataMember] public DateTime? VslEtd1 { get { return _VslEtd1; } set { if (Equals(_VslEtd1, value)) return; _VslEtd1 = value; OnPropertyChanged("VslEtd1"); } }
        private string _WebBkgInfor;
        [DataMember] public string WebBkgInfor { get { return _WebBkgInfor; } set { if (Equals(_WebBkgInfor, value)) return; _WebBkgInfor = value; OnPropertyChanged("WebBkgInfor"); } }
    }
}
