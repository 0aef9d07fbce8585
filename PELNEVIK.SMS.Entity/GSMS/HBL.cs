/*
 * Holds one HBL record as a long list of independent nullable fields, which DataContractSerializer
 * reads and writes through the [DataMember] properties. Every setter compares the old and new
 * value with Equals and returns without side effect when they match. Otherwise it assigns the
 * backing field and calls OnPropertyChanged with the property name as a literal. Parties and
 * places repeat as separate ID, code, name or text, and address fields, and legs as numbered
 * slots. Because no property reads another, keeping a group consistent is up to the code that sets
 * it.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// Each setter assigns the field before calling OnPropertyChanged. Anything that reads the
    /// property back during that call therefore sees the new value; swapping the two steps would
    /// expose the old one.
    /// </summary>
    [Serializable]
    [DataContract]
    public class HBL : EntityBase
    {
        /// <summary>
        /// Access accepts any string, and only an ordinally identical value is skipped. " Yes" with
        /// a leading space counts as a change from "Yes".
        /// </summary>
        private string _Access;
        [DataMember] public string Access { get { return _Access; } set { if (Equals(_Access, value)) return; _Access = value; OnPropertyChanged("Access"); } }
        private string _ActualShipperAddress;
        [DataMember] public string ActualShipperAddress { get { return _ActualShipperAddress; } set { if (Equals(_ActualShipperAddress, value)) return; _ActualShipperAddress = value; OnPropertyChanged("ActualShipperAddress"); } }
        private string _ActualShipperCode;
        [DataMember] public string ActualShipperCode { get { return _ActualShipperCode; } set { if (Equals(_ActualShipperCode, value)) return; _ActualShipperCode = value; OnPropertyChanged("ActualShipperCode"); } }
        /// <summary>
        /// ActualShipperID, Code, Name and Address form one party group. Shipper, BillTo, Cnee,
        /// Coloader, Carrier, UltimateCnee and the agents repeat the same shape. Within each group
        /// the setters are independent, so clearing the ID leaves the old code, name and address in
        /// place.
        /// </summary>
        private Guid? _ActualShipperID;
        [DataMember] public Guid? ActualShipperID { get { return _ActualShipperID; } set { if (Equals(_ActualShipperID, value)) return; _ActualShipperID = value; OnPropertyChanged("ActualShipperID"); } }
        private string _ActualShipperName;
        [DataMember] public string ActualShipperName { get { return _ActualShipperName; } set { if (Equals(_ActualShipperName, value)) return; _ActualShipperName = value; OnPropertyChanged("ActualShipperName"); } }
        /// <summary>
        /// AmountCC is a decimal? whose equality ignores scale. With 12.5 stored, assigning 12.50
        /// is skipped and 12.5 stays, while assigning 12.51 stores the value and notifies.
        /// </summary>
        private decimal? _AmountCC;
        [DataMember] public decimal? AmountCC { get { return _AmountCC; } set { if (Equals(_AmountCC, value)) return; _AmountCC = value; OnPropertyChanged("AmountCC"); } }
        private string _BillToAddress;
        [DataMember] public string BillToAddress { get { return _BillToAddress; } set { if (Equals(_BillToAddress, value)) return; _BillToAddress = value; OnPropertyChanged("BillToAddress"); } }
        private string _BillToCode;
        [DataMember] public string BillToCode { get { return _BillToCode; } set { if (Equals(_BillToCode, value)) return; _BillToCode = value; OnPropertyChanged("BillToCode"); } }
        private Guid? _BillToID;
        [DataMember] public Guid? BillToID { get { return _BillToID; } set { if (Equals(_BillToID, value)) return; _BillToID = value; OnPropertyChanged("BillToID"); } }
        private string _BillToName;
        [DataMember] public string BillToName { get { return _BillToName; } set { if (Equals(_BillToName, value)) return; _BillToName = value; OnPropertyChanged("BillToName"); } }
        /// <summary>
        /// BkgID is a lone Guid? with no code or name beside it. Null means unset and is compared
        /// like any other value.
        /// </summary>
        private Guid? _BkgID;
        [DataMember] public Guid? BkgID { get { return _BkgID; } set { if (Equals(_BkgID, value)) return; _BkgID = value; OnPropertyChanged("BkgID"); } }
        private string _CargoSource;
        [DataMember] public string CargoSource { get { return _CargoSource; } set { if (Equals(_CargoSource, value)) return; _CargoSource = value; OnPropertyChanged("CargoSource"); } }
        /// <summary>
        /// CarrierAddress has no counterpart on File, which holds only the carrier's ID, code and
        /// name. Copying carrier data from a File leaves this field as it was.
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
        /// ChargeCode and CurrencyCode are free strings that the setters do not trim, upper-case or
        /// validate. "usd" and "USD" are distinct values, and switching between them raises a
        /// change.
        /// </summary>
        private string _ChargeCode;
        [DataMember] public string ChargeCode { get { return _ChargeCode; } set { if (Equals(_ChargeCode, value)) return; _ChargeCode = value; OnPropertyChanged("ChargeCode"); } }
        private string _CneeAddress;
        [DataMember] public string CneeAddress { get { return _CneeAddress; } set { if (Equals(_CneeAddress, value)) return; _CneeAddress = value; OnPropertyChanged("CneeAddress"); } }
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        /// <summary>
        /// Each consignee field is compared and stored on its own. If two callers each set a
        /// different field of the group, the object ends up holding a mix of their values.
        /// </summary>
        private Guid? _CneeID;
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        /// <summary>
        /// ColoaderAddress exists here but not on File, which has only ColoaderID, ColoaderCode and
        /// ColoaderName.
        /// </summary>
        private string _ColoaderAddress;
        [DataMember] public string ColoaderAddress { get { return _ColoaderAddress; } set { if (Equals(_ColoaderAddress, value)) return; _ColoaderAddress = value; OnPropertyChanged("ColoaderAddress"); } }
        private string _ColoaderCode;
        [DataMember] public string ColoaderCode { get { return _ColoaderCode; } set { if (Equals(_ColoaderCode, value)) return; _ColoaderCode = value; OnPropertyChanged("ColoaderCode"); } }
        private Guid? _ColoaderID;
        [DataMember] public Guid? ColoaderID { get { return _ColoaderID; } set { if (Equals(_ColoaderID, value)) return; _ColoaderID = value; OnPropertyChanged("ColoaderID"); } }
        private string _ColoaderName;
        [DataMember] public string ColoaderName { get { return _ColoaderName; } set { if (Equals(_ColoaderName, value)) return; _ColoaderName = value; OnPropertyChanged("ColoaderName"); } }
        private string _CurrencyCode;
        [DataMember] public string CurrencyCode { get { return _CurrencyCode; } set { if (Equals(_CurrencyCode, value)) return; _CurrencyCode = value; OnPropertyChanged("CurrencyCode"); } }
        /// <summary>
        /// DONo is kept as text, so leading zeros and letters stay exactly as assigned.
        /// </summary>
        private string _DONo;
        [DataMember] public string DONo { get { return _DONo; } set { if (Equals(_DONo, value)) return; _DONo = value; OnPropertyChanged("DONo"); } }
        /// <summary>
        /// DateCreate compares by ticks alone. A value differing from the stored one only in Kind
        /// (Local versus UTC) is skipped, so the earlier Kind is what gets serialized.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _DeliveryAddress;
        [DataMember] public string DeliveryAddress { get { return _DeliveryAddress; } set { if (Equals(_DeliveryAddress, value)) return; _DeliveryAddress = value; OnPropertyChanged("DeliveryAddress"); } }
        /// <summary>
        /// DeliveryAgent is a Guid? next to the DeliveryAddress, DeliveryCode and DeliveryName
        /// strings. The DeliveryParties group has only address, code and name strings and no ID at
        /// all.
        /// </summary>
        private Guid? _DeliveryAgent;
        [DataMember] public Guid? DeliveryAgent { get { return _DeliveryAgent; } set { if (Equals(_DeliveryAgent, value)) return; _DeliveryAgent = value; OnPropertyChanged("DeliveryAgent"); } }
        private string _DeliveryCode;
        [DataMember] public string DeliveryCode { get { return _DeliveryCode; } set { if (Equals(_DeliveryCode, value)) return; _DeliveryCode = value; OnPropertyChanged("DeliveryCode"); } }
        private string _DeliveryName;
        [DataMember] public string DeliveryName { get { return _DeliveryName; } set { if (Equals(_DeliveryName, value)) return; _DeliveryName = value; OnPropertyChanged("DeliveryName"); } }
        private string _DeliveryPartiesAddress;
        [DataMember] public string DeliveryPartiesAddress { get { return _DeliveryPartiesAddress; } set { if (Equals(_DeliveryPartiesAddress, value)) return; _DeliveryPartiesAddress = value; OnPropertyChanged("DeliveryPartiesAddress"); } }
        private string _DeliveryPartiesCode;
        [DataMember] public string DeliveryPartiesCode { get { return _DeliveryPartiesCode; } set { if (Equals(_DeliveryPartiesCode, value)) return; _DeliveryPartiesCode = value; OnPropertyChanged("DeliveryPartiesCode"); } }
        private string _DeliveryPartiesName;
        [DataMember] public string DeliveryPartiesName { get { return _DeliveryPartiesName; } set { if (Equals(_DeliveryPartiesName, value)) return; _DeliveryPartiesName = value; OnPropertyChanged("DeliveryPartiesName"); } }
        /// <summary>
        /// Eta1, Eta2, Etd1 and Etd2 are two independent slots that no setter compares. An Etd
        /// later than the Eta of the same slot is stored without complaint.
        /// </summary>
        private DateTime? _Eta1;
        [DataMember] public DateTime? Eta1 { get { return _Eta1; } set { if (Equals(_Eta1, value)) return; _Eta1 = value; OnPropertyChanged("Eta1"); } }
        private DateTime? _Eta2;
        [DataMember] public DateTime? Eta2 { get { return _Eta2; } set { if (Equals(_Eta2, value)) return; _Eta2 = value; OnPropertyChanged("Eta2"); } }
        private DateTime? _Etd1;
        [DataMember] public DateTime? Etd1 { get { return _Etd1; } set { if (Equals(_Etd1, value)) return; _Etd1 = value; OnPropertyChanged("Etd1"); } }
        private DateTime? _Etd2;
        [DataMember] public DateTime? Etd2 { get { return _Etd2; } set { if (Equals(_Etd2, value)) return; _Etd2 = value; OnPropertyChanged("Etd2"); } }
        /// <summary>
        /// FDest has a capital D here, while File spells it Fdest. Data member names default to the
        /// property name, so the two serialize under different names, and a mapping by name between
        /// the classes will not pair them. FDestText here likewise sits where File has FdestName.
        /// </summary>
        private Guid? _FDest;
        [DataMember] public Guid? FDest { get { return _FDest; } set { if (Equals(_FDest, value)) return; _FDest = value; OnPropertyChanged("FDest"); } }
        private string _FDestCode;
        [DataMember] public string FDestCode { get { return _FDestCode; } set { if (Equals(_FDestCode, value)) return; _FDestCode = value; OnPropertyChanged("FDestCode"); } }
        private string _FDestText;
        [DataMember] public string FDestText { get { return _FDestText; } set { if (Equals(_FDestText, value)) return; _FDestText = value; OnPropertyChanged("FDestText"); } }
        /// <summary>
        /// FileID and FileNo are separate; setting FileID neither looks up nor changes FileNo.
        /// </summary>
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        private string _FileNo;
        [DataMember] public string FileNo { get { return _FileNo; } set { if (Equals(_FileNo, value)) return; _FileNo = value; OnPropertyChanged("FileNo"); } }
        /// <summary>
        /// FormatExcel, ReportName and TemplateWeb are plain strings with no format check. Whatever
        /// text is assigned is what gets serialized.
        /// </summary>
        private string _FormatExcel;
        [DataMember] public string FormatExcel { get { return _FormatExcel; } set { if (Equals(_FormatExcel, value)) return; _FormatExcel = value; OnPropertyChanged("FormatExcel"); } }
        /// <summary>
        /// FreightTerm, HBLType and PayToAgent are byte?, so stored values are null or 0 to 255,
        /// and assigning an int needs a cast.
        /// </summary>
        private byte? _FreightTerm;
        [DataMember] public byte? FreightTerm { get { return _FreightTerm; } set { if (Equals(_FreightTerm, value)) return; _FreightTerm = value; OnPropertyChanged("FreightTerm"); } }
        /// <summary>
        /// HBLName and HBLNo are separate strings. HBLNo compares as text, so "007" and "7" are
        /// different values, and switching between them raises a change.
        /// </summary>
        private string _HBLName;
        [DataMember] public string HBLName { get { return _HBLName; } set { if (Equals(_HBLName, value)) return; _HBLName = value; OnPropertyChanged("HBLName"); } }
        private string _HBLNo;
        [DataMember] public string HBLNo { get { return _HBLNo; } set { if (Equals(_HBLNo, value)) return; _HBLNo = value; OnPropertyChanged("HBLNo"); } }
        private string _HBLRequire;
        [DataMember] public string HBLRequire { get { return _HBLRequire; } set { if (Equals(_HBLRequire, value)) return; _HBLRequire = value; OnPropertyChanged("HBLRequire"); } }
        /// <summary>
        /// HBLRequiredOriginal is an int? with no lower bound, so 0 and negative counts are stored
        /// as given. It is separate from the HBLRequire and Original strings, which are not derived
        /// from it.
        /// </summary>
        private int? _HBLRequiredOriginal;
        [DataMember] public int? HBLRequiredOriginal { get { return _HBLRequiredOriginal; } set { if (Equals(_HBLRequiredOriginal, value)) return; _HBLRequiredOriginal = value; OnPropertyChanged("HBLRequiredOriginal"); } }
        private byte? _HBLType;
        [DataMember] public byte? HBLType { get { return _HBLType; } set { if (Equals(_HBLType, value)) return; _HBLType = value; OnPropertyChanged("HBLType"); } }
        /// <summary>
        /// HandlingAgent is a Guid? here and on File, while NominationAgent is a string on both.
        /// The nomination agent therefore has no Guid to match on after serialization.
        /// </summary>
        private Guid? _HandlingAgent;
        [DataMember] public Guid? HandlingAgent { get { return _HandlingAgent; } set { if (Equals(_HandlingAgent, value)) return; _HandlingAgent = value; OnPropertyChanged("HandlingAgent"); } }
        private string _HandlingAgentAddress;
        [DataMember] public string HandlingAgentAddress { get { return _HandlingAgentAddress; } set { if (Equals(_HandlingAgentAddress, value)) return; _HandlingAgentAddress = value; OnPropertyChanged("HandlingAgentAddress"); } }
        private string _HandlingAgentCode;
        [DataMember] public string HandlingAgentCode { get { return _HandlingAgentCode; } set { if (Equals(_HandlingAgentCode, value)) return; _HandlingAgentCode = value; OnPropertyChanged("HandlingAgentCode"); } }
        private string _HandlingAgentName;
        [DataMember] public string HandlingAgentName { get { return _HandlingAgentName; } set { if (Equals(_HandlingAgentName, value)) return; _HandlingAgentName = value; OnPropertyChanged("HandlingAgentName"); } }
        /// <summary>
        /// Lastfree is a nullable date with no link to Eta or Etd, and it is stored regardless of
        /// how it relates to them.
        /// </summary>
        private DateTime? _Lastfree;
        [DataMember] public DateTime? Lastfree { get { return _Lastfree; } set { if (Equals(_Lastfree, value)) return; _Lastfree = value; OnPropertyChanged("Lastfree"); } }
        /// <summary>
        /// MBL is a free string, and nothing in this class compares it with the MBL of any File.
        /// </summary>
        private string _MBL;
        [DataMember] public string MBL { get { return _MBL; } set { if (Equals(_MBL, value)) return; _MBL = value; OnPropertyChanged("MBL"); } }
        private string _NominationAgent;
        [DataMember] public string NominationAgent { get { return _NominationAgent; } set { if (Equals(_NominationAgent, value)) return; _NominationAgent = value; OnPropertyChanged("NominationAgent"); } }
        private string _NominationAgentAddress;
        [DataMember] public string NominationAgentAddress { get { return _NominationAgentAddress; } set { if (Equals(_NominationAgentAddress, value)) return; _NominationAgentAddress = value; OnPropertyChanged("NominationAgentAddress"); } }
        private string _NominationAgentCode;
        [DataMember] public string NominationAgentCode { get { return _NominationAgentCode; } set { if (Equals(_NominationAgentCode, value)) return; _NominationAgentCode = value; OnPropertyChanged("NominationAgentCode"); } }
        private string _NominationAgentName;
        [DataMember] public string NominationAgentName { get { return _NominationAgentName; } set { if (Equals(_NominationAgentName, value)) return; _NominationAgentName = value; OnPropertyChanged("NominationAgentName"); } }
        /// <summary>
        /// NonNegotiable, Original, SeaWayExpress and Publish are strings rather than flags, so any
        /// text can be stored, not only a yes or no value.
        /// </summary>
        private string _NonNegotiable;
        [DataMember] public string NonNegotiable { get { return _NonNegotiable; } set { if (Equals(_NonNegotiable, value)) return; _NonNegotiable = value; OnPropertyChanged("NonNegotiable"); } }
        /// <summary>
        /// The notify party group has two slots, each with its own ID, code, name and address. Slot
        /// 2 may be filled while slot 1 is null, since neither slot's setters check the other.
        /// </summary>
        private string _NotifyPartyAddress1;
        [DataMember] public string NotifyPartyAddress1 { get { return _NotifyPartyAddress1; } set { if (Equals(_NotifyPartyAddress1, value)) return; _NotifyPartyAddress1 = value; OnPropertyChanged("NotifyPartyAddress1"); } }
        private string _NotifyPartyAddress2;
        [DataMember] public string NotifyPartyAddress2 { get { return _NotifyPartyAddress2; } set { if (Equals(_NotifyPartyAddress2, value)) return; _NotifyPartyAddress2 = value; OnPropertyChanged("NotifyPartyAddress2"); } }
        private string _NotifyPartyCode1;
        [DataMember] public string NotifyPartyCode1 { get { return _NotifyPartyCode1; } set { if (Equals(_NotifyPartyCode1, value)) return; _NotifyPartyCode1 = value; OnPropertyChanged("NotifyPartyCode1"); } }
        private string _NotifyPartyCode2;
        [DataMember] public string NotifyPartyCode2 { get { return _NotifyPartyCode2; } set { if (Equals(_NotifyPartyCode2, value)) return; _NotifyPartyCode2 = value; OnPropertyChanged("NotifyPartyCode2"); } }
        private Guid? _NotifyPartyID1;
        [DataMember] public Guid? NotifyPartyID1 { get { return _NotifyPartyID1; } set { if (Equals(_NotifyPartyID1, value)) return; _NotifyPartyID1 = value; OnPropertyChanged("NotifyPartyID1"); } }
        private Guid? _NotifyPartyID2;
        [DataMember] public Guid? NotifyPartyID2 { get { return _NotifyPartyID2; } set { if (Equals(_NotifyPartyID2, value)) return; _NotifyPartyID2 = value; OnPropertyChanged("NotifyPartyID2"); } }
        private string _NotifyPartyName1;
        [DataMember] public string NotifyPartyName1 { get { return _NotifyPartyName1; } set { if (Equals(_NotifyPartyName1, value)) return; _NotifyPartyName1 = value; OnPropertyChanged("NotifyPartyName1"); } }
        private string _NotifyPartyName2;
        [DataMember] public string NotifyPartyName2 { get { return _NotifyPartyName2; } set { if (Equals(_NotifyPartyName2, value)) return; _NotifyPartyName2 = value; OnPropertyChanged("NotifyPartyName2"); } }
        private string _Original;
        [DataMember] public string Original { get { return _Original; } set { if (Equals(_Original, value)) return; _Original = value; OnPropertyChanged("Original"); } }
        /// <summary>
        /// POD, PODlvr, POL and POR each pair a Guid? with Code and Text strings. Changing the Guid
        /// leaves the Code and Text untouched, and each of the three raises its own notification.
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
        private Guid? _POR;
        [DataMember] public Guid? POR { get { return _POR; } set { if (Equals(_POR, value)) return; _POR = value; OnPropertyChanged("POR"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        /// <summary>
        /// PORText sits beside POR and PORCode, just as PORName does on File. Because the names
        /// differ, a copy by property name between the two types misses it.
        /// </summary>
        private string _PORText;
        [DataMember] public string PORText { get { return _PORText; } set { if (Equals(_PORText, value)) return; _PORText = value; OnPropertyChanged("PORText"); } }
        private byte? _PayToAgent;
        [DataMember] public byte? PayToAgent { get { return _PayToAgent; } set { if (Equals(_PayToAgent, value)) return; _PayToAgent = value; OnPropertyChanged("PayToAgent"); } }
        /// <summary>
        /// PostingDate and isPosting are independent. Setting isPosting does not fill PostingDate,
        /// and clearing PostingDate does not reset isPosting.
        /// </summary>
        private DateTime? _PostingDate;
        [DataMember] public DateTime? PostingDate { get { return _PostingDate; } set { if (Equals(_PostingDate, value)) return; _PostingDate = value; OnPropertyChanged("PostingDate"); } }
        private string _Publish;
        [DataMember] public string Publish { get { return _Publish; } set { if (Equals(_Publish, value)) return; _Publish = value; OnPropertyChanged("Publish"); } }
        private string _ReportName;
        [DataMember] public string ReportName { get { return _ReportName; } set { if (Equals(_ReportName, value)) return; _ReportName = value; OnPropertyChanged("ReportName"); } }
        private string _SeaWayExpress;
        [DataMember] public string SeaWayExpress { get { return _SeaWayExpress; } set { if (Equals(_SeaWayExpress, value)) return; _SeaWayExpress = value; OnPropertyChanged("SeaWayExpress"); } }
        /// <summary>
        /// ServiceCode and ShmtCode are free strings with no code link to ShippmentType; each is
        /// stored and notified on its own.
        /// </summary>
        private string _ServiceCode;
        [DataMember] public string ServiceCode { get { return _ServiceCode; } set { if (Equals(_ServiceCode, value)) return; _ServiceCode = value; OnPropertyChanged("ServiceCode"); } }
        private string _ShipperAddress;
        [DataMember] public string ShipperAddress { get { return _ShipperAddress; } set { if (Equals(_ShipperAddress, value)) return; _ShipperAddress = value; OnPropertyChanged("ShipperAddress"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        private Guid? _ShipperID;
        [DataMember] public Guid? ShipperID { get { return _ShipperID; } set { if (Equals(_ShipperID, value)) return; _ShipperID = value; OnPropertyChanged("ShipperID"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        /// <summary>
        /// ShippmentType keeps this spelling both in the property and in the literal passed to
        /// OnPropertyChanged. Renaming one without the other makes the notified name stop matching
        /// the property.
        /// </summary>
        private int? _ShippmentType;
        [DataMember] public int? ShippmentType { get { return _ShippmentType; } set { if (Equals(_ShippmentType, value)) return; _ShippmentType = value; OnPropertyChanged("ShippmentType"); } }
        private string _ShmtCode;
        [DataMember] public string ShmtCode { get { return _ShmtCode; } set { if (Equals(_ShmtCode, value)) return; _ShmtCode = value; OnPropertyChanged("ShmtCode"); } }
        private string _TemplateWeb;
        [DataMember] public string TemplateWeb { get { return _TemplateWeb; } set { if (Equals(_TemplateWeb, value)) return; _TemplateWeb = value; OnPropertyChanged("TemplateWeb"); } }
        /// <summary>
        /// The UltimateCnee group repeats the consignee pattern with its own four fields. Nothing
        /// copies CneeID into UltimateCneeID, so the two can name different parties or be left
        /// null.
        /// </summary>
        private string _UltimateCneeAddress;
        [DataMember] public string UltimateCneeAddress { get { return _UltimateCneeAddress; } set { if (Equals(_UltimateCneeAddress, value)) return; _UltimateCneeAddress = value; OnPropertyChanged("UltimateCneeAddress"); } }
        private string _UltimateCneeCode;
        [DataMember] public string UltimateCneeCode { get { return _UltimateCneeCode; } set { if (Equals(_UltimateCneeCode, value)) return; _UltimateCneeCode = value; OnPropertyChanged("UltimateCneeCode"); } }
        private Guid? _UltimateCneeID;
        [DataMember] public Guid? UltimateCneeID { get { return _UltimateCneeID; } set { if (Equals(_UltimateCneeID, value)) return; _UltimateCneeID = value; OnPropertyChanged("UltimateCneeID"); } }
        private string _UltimateCneeName;
        [DataMember] public string UltimateCneeName { get { return _UltimateCneeName; } set { if (Equals(_UltimateCneeName, value)) return; _UltimateCneeName = value; OnPropertyChanged("UltimateCneeName"); } }
        /// <summary>
        /// Voy1 and Vsl1 share suffix 1, and Voy2 and Vsl2 share suffix 2, alongside Eta and Etd of
        /// the same number. On File the matching names are VslVoy and VSL, so data moved between
        /// the two types must be mapped field by field.
        /// </summary>
        private string _Voy1;
        [DataMember] public string Voy1 { get { return _Voy1; } set { if (Equals(_Voy1, value)) return; _Voy1 = value; OnPropertyChanged("Voy1"); } }
        private string _Voy2;
        [DataMember] public string Voy2 { get { return _Voy2; } set { if (Equals(_Voy2, value)) return; _Voy2 = value; OnPropertyChanged("Voy2"); } }
        private string _Vsl1;
        [DataMember] public string Vsl1 { get { return _Vsl1; } set { if (Equals(_Vsl1, value)) return; _Vsl1 = value; OnPropertyChanged("Vsl1"); } }
        private string _Vsl2;
        [DataMember] public string Vsl2 { get { return _Vsl2; } set { if (Equals(_Vsl2, value)) return; _Vsl2 = value; OnPropertyChanged("Vsl2"); } }
        /// <summary>
        /// isPosting is byte?, so a fresh record reads null, not 0. A test such as isPosting == 0
        /// is false for null, because lifted comparisons with null yield false.
        /// </summary>
        private byte? _isPosting;
        [DataMember] public byte? isPosting { get { return _isPosting; } set { if (Equals(_isPosting, value)) return; _isPosting = value; OnPropertyChanged("isPosting"); } }
    }
}
