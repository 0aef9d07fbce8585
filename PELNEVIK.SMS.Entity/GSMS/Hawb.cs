/*
 * Holds the header data of one Hawb record as a data-contract entity. It covers party blocks such
 * as Shipper, Cnee, BillTo, Carrier and several agents, up to three legs of By, Flight, ToCode and
 * dated fields, POD, PODchg, PODlvr and POR codes, charge and currency values, and posting state.
 * Every property uses the same setter: it returns early when the new value equals the stored
 * field, and otherwise stores it and calls OnPropertyChanged with the property name. Related
 * properties are stored independently, since no setter updates, clears or checks another. Keeping
 * a party's ID, code, name and address consistent is therefore up to the caller.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// With both attributes, DataContractSerializer works through the DataMember properties and so
    /// runs these setters. Formatters that honour Serializable instead copy the private fields
    /// directly, bypassing OnPropertyChanged. Renaming a property or a backing field therefore
    /// breaks data sent or stored under the old name.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Hawb : EntityBase
    {
        /// <summary>
        /// ActualCnee is one of several party blocks made of Address, Code, ID and Name. Setting
        /// ActualCneeID leaves the other three untouched, so code that changes the ID must set the
        /// text fields itself.
        /// </summary>
        private string _ActualCneeAddress;
        [DataMember] public string ActualCneeAddress { get { return _ActualCneeAddress; } set { if (Equals(_ActualCneeAddress, value)) return; _ActualCneeAddress = value; OnPropertyChanged("ActualCneeAddress"); } }
        private string _ActualCneeCode;
        [DataMember] public string ActualCneeCode { get { return _ActualCneeCode; } set { if (Equals(_ActualCneeCode, value)) return; _ActualCneeCode = value; OnPropertyChanged("ActualCneeCode"); } }
        /// <summary>
        /// Party IDs are Guid?, so they can be null. Moving from one Guid to another, or to null,
        /// calls OnPropertyChanged once; re-assigning the same Guid calls nothing.
        /// </summary>
        private Guid? _ActualCneeID;
        [DataMember] public Guid? ActualCneeID { get { return _ActualCneeID; } set { if (Equals(_ActualCneeID, value)) return; _ActualCneeID = value; OnPropertyChanged("ActualCneeID"); } }
        private string _ActualCneeName;
        [DataMember] public string ActualCneeName { get { return _ActualCneeName; } set { if (Equals(_ActualCneeName, value)) return; _ActualCneeName = value; OnPropertyChanged("ActualCneeName"); } }
        /// <summary>
        /// ActualShipper and Shipper are separate blocks. No code here copies one into the other,
        /// so either can be filled while the other stays null.
        /// </summary>
        private string _ActualShipperAddress;
        [DataMember] public string ActualShipperAddress { get { return _ActualShipperAddress; } set { if (Equals(_ActualShipperAddress, value)) return; _ActualShipperAddress = value; OnPropertyChanged("ActualShipperAddress"); } }
        private string _ActualShipperCode;
        [DataMember] public string ActualShipperCode { get { return _ActualShipperCode; } set { if (Equals(_ActualShipperCode, value)) return; _ActualShipperCode = value; OnPropertyChanged("ActualShipperCode"); } }
        private Guid? _ActualShipperID;
        [DataMember] public Guid? ActualShipperID { get { return _ActualShipperID; } set { if (Equals(_ActualShipperID, value)) return; _ActualShipperID = value; OnPropertyChanged("ActualShipperID"); } }
        private string _ActualShipperName;
        [DataMember] public string ActualShipperName { get { return _ActualShipperName; } set { if (Equals(_ActualShipperName, value)) return; _ActualShipperName = value; OnPropertyChanged("ActualShipperName"); } }
        /// <summary>
        /// Even when one party fills several roles, BillTo holds its own copy of ID, code, name and
        /// address, independent of the Shipper and Cnee blocks.
        /// </summary>
        private string _BillToAddress;
        [DataMember] public string BillToAddress { get { return _BillToAddress; } set { if (Equals(_BillToAddress, value)) return; _BillToAddress = value; OnPropertyChanged("BillToAddress"); } }
        private string _BillToCode;
        [DataMember] public string BillToCode { get { return _BillToCode; } set { if (Equals(_BillToCode, value)) return; _BillToCode = value; OnPropertyChanged("BillToCode"); } }
        private Guid? _BillToID;
        [DataMember] public Guid? BillToID { get { return _BillToID; } set { if (Equals(_BillToID, value)) return; _BillToID = value; OnPropertyChanged("BillToID"); } }
        private string _BillToName;
        [DataMember] public string BillToName { get { return _BillToName; } set { if (Equals(_BillToName, value)) return; _BillToName = value; OnPropertyChanged("BillToName"); } }
        /// <summary>
        /// BkgID is a nullable Guid with no code or name property beside it in this class.
        /// </summary>
        private Guid? _BkgID;
        [DataMember] public Guid? BkgID { get { return _BkgID; } set { if (Equals(_BkgID, value)) return; _BkgID = value; OnPropertyChanged("BkgID"); } }
        /// <summary>
        /// By1 to By3 share the suffixes 1 to 3 with Flight, ToCode, ETA, ETAT, ETD and ETDT. The
        /// class ties these together in no way, so a caller reading one leg must read each suffixed
        /// property explicitly.
        /// </summary>
        private string _By1;
        [DataMember] public string By1 { get { return _By1; } set { if (Equals(_By1, value)) return; _By1 = value; OnPropertyChanged("By1"); } }
        private string _By2;
        [DataMember] public string By2 { get { return _By2; } set { if (Equals(_By2, value)) return; _By2 = value; OnPropertyChanged("By2"); } }
        private string _By3;
        [DataMember] public string By3 { get { return _By3; } set { if (Equals(_By3, value)) return; _By3 = value; OnPropertyChanged("By3"); } }
        /// <summary>
        /// CCAmount compares by decimal value: with 10.5 stored, assigning 10.50 counts as
        /// unchanged, so there is no notification and the stored scale stays at one digit. No
        /// currency is bound to it, because CurrencyCode is a separate string the setter never
        /// consults.
        /// </summary>
        private decimal? _CCAmount;
        [DataMember] public decimal? CCAmount { get { return _CCAmount; } set { if (Equals(_CCAmount, value)) return; _CCAmount = value; OnPropertyChanged("CCAmount"); } }
        private string _CargoSource;
        [DataMember] public string CargoSource { get { return _CargoSource; } set { if (Equals(_CargoSource, value)) return; _CargoSource = value; OnPropertyChanged("CargoSource"); } }
        private string _CarrierAddress;
        [DataMember] public string CarrierAddress { get { return _CarrierAddress; } set { if (Equals(_CarrierAddress, value)) return; _CarrierAddress = value; OnPropertyChanged("CarrierAddress"); } }
        /// <summary>
        /// CarrierCode and CarrierID are independent, so assigning a code that belongs to another
        /// carrier leaves the old CarrierID in place.
        /// </summary>
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        private Guid? _CarrierID;
        [DataMember] public Guid? CarrierID { get { return _CarrierID; } set { if (Equals(_CarrierID, value)) return; _CarrierID = value; OnPropertyChanged("CarrierID"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        /// <summary>
        /// ChargeCode, CurrencyCode and CCAmount are three independent properties. No total or
        /// conversion is done when any of them changes.
        /// </summary>
        private string _ChargeCode;
        [DataMember] public string ChargeCode { get { return _ChargeCode; } set { if (Equals(_ChargeCode, value)) return; _ChargeCode = value; OnPropertyChanged("ChargeCode"); } }
        private string _CneeAddress;
        [DataMember] public string CneeAddress { get { return _CneeAddress; } set { if (Equals(_CneeAddress, value)) return; _CneeAddress = value; OnPropertyChanged("CneeAddress"); } }
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        private Guid? _CneeID;
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        /// <summary>
        /// Coloader has Address, Code and Name but no ID property, so unlike the blocks around it,
        /// it can only be matched by its code text.
        /// </summary>
        private string _ColoaderAddress;
        [DataMember] public string ColoaderAddress { get { return _ColoaderAddress; } set { if (Equals(_ColoaderAddress, value)) return; _ColoaderAddress = value; OnPropertyChanged("ColoaderAddress"); } }
        private string _ColoaderCode;
        [DataMember] public string ColoaderCode { get { return _ColoaderCode; } set { if (Equals(_ColoaderCode, value)) return; _ColoaderCode = value; OnPropertyChanged("ColoaderCode"); } }
        private string _ColoaderName;
        [DataMember] public string ColoaderName { get { return _ColoaderName; } set { if (Equals(_ColoaderName, value)) return; _ColoaderName = value; OnPropertyChanged("ColoaderName"); } }
        /// <summary>
        /// String equality here is ordinal and case-sensitive. Changing only the letter case of a
        /// code, such as from "abc" to "ABC", stores the new text and notifies.
        /// </summary>
        private string _CurrencyCode;
        [DataMember] public string CurrencyCode { get { return _CurrencyCode; } set { if (Equals(_CurrencyCode, value)) return; _CurrencyCode = value; OnPropertyChanged("CurrencyCode"); } }
        /// <summary>
        /// DONo is free text stored as given, with no link to the Delivery properties in this
        /// class.
        /// </summary>
        private string _DONo;
        [DataMember] public string DONo { get { return _DONo; } set { if (Equals(_DONo, value)) return; _DONo = value; OnPropertyChanged("DONo"); } }
        /// <summary>
        /// DateTime? equality compares ticks and ignores Kind, so replacing a local value with a
        /// UTC value of the same ticks is not stored. The setter does no time-zone conversion.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _DeliveryAddress;
        [DataMember] public string DeliveryAddress { get { return _DeliveryAddress; } set { if (Equals(_DeliveryAddress, value)) return; _DeliveryAddress = value; OnPropertyChanged("DeliveryAddress"); } }
        /// <summary>
        /// DeliveryAgent holds the key itself as a Guid?, while DeliveryCode, DeliveryName and
        /// DeliveryAddress hold its text. HandlingAgent follows the same shape, but NominationAgent
        /// is a string.
        /// </summary>
        private Guid? _DeliveryAgent;
        [DataMember] public Guid? DeliveryAgent { get { return _DeliveryAgent; } set { if (Equals(_DeliveryAgent, value)) return; _DeliveryAgent = value; OnPropertyChanged("DeliveryAgent"); } }
        private string _DeliveryCode;
        [DataMember] public string DeliveryCode { get { return _DeliveryCode; } set { if (Equals(_DeliveryCode, value)) return; _DeliveryCode = value; OnPropertyChanged("DeliveryCode"); } }
        private string _DeliveryName;
        [DataMember] public string DeliveryName { get { return _DeliveryName; } set { if (Equals(_DeliveryName, value)) return; _DeliveryName = value; OnPropertyChanged("DeliveryName"); } }
        /// <summary>
        /// DeliveryParties has text properties only, with no Guid key.
        /// </summary>
        private string _DeliveryPartiesAddress;
        [DataMember] public string DeliveryPartiesAddress { get { return _DeliveryPartiesAddress; } set { if (Equals(_DeliveryPartiesAddress, value)) return; _DeliveryPartiesAddress = value; OnPropertyChanged("DeliveryPartiesAddress"); } }
        private string _DeliveryPartiesCode;
        [DataMember] public string DeliveryPartiesCode { get { return _DeliveryPartiesCode; } set { if (Equals(_DeliveryPartiesCode, value)) return; _DeliveryPartiesCode = value; OnPropertyChanged("DeliveryPartiesCode"); } }
        private string _DeliveryPartiesName;
        [DataMember] public string DeliveryPartiesName { get { return _DeliveryPartiesName; } set { if (Equals(_DeliveryPartiesName, value)) return; _DeliveryPartiesName = value; OnPropertyChanged("DeliveryPartiesName"); } }
        /// <summary>
        /// ETA1 to ETA3, ETAT1 to ETAT3, ETD1 to ETD3 and ETDT1 to ETDT3 are twelve independent
        /// nullable dates. No setter checks their order, so an ETA earlier than its ETD is stored
        /// as given.
        /// </summary>
        private DateTime? _ETA1;
        [DataMember] public DateTime? ETA1 { get { return _ETA1; } set { if (Equals(_ETA1, value)) return; _ETA1 = value; OnPropertyChanged("ETA1"); } }
        private DateTime? _ETA2;
        [DataMember] public DateTime? ETA2 { get { return _ETA2; } set { if (Equals(_ETA2, value)) return; _ETA2 = value; OnPropertyChanged("ETA2"); } }
        private DateTime? _ETA3;
        [DataMember] public DateTime? ETA3 { get { return _ETA3; } set { if (Equals(_ETA3, value)) return; _ETA3 = value; OnPropertyChanged("ETA3"); } }
        /// <summary>
        /// The ETAT and ETDT values are separate from ETA and ETD, so setting one copies nothing
        /// into the other.
        /// </summary>
        private DateTime? _ETAT1;
        [DataMember] public DateTime? ETAT1 { get { return _ETAT1; } set { if (Equals(_ETAT1, value)) return; _ETAT1 = value; OnPropertyChanged("ETAT1"); } }
        private DateTime? _ETAT2;
        [DataMember] public DateTime? ETAT2 { get { return _ETAT2; } set { if (Equals(_ETAT2, value)) return; _ETAT2 = value; OnPropertyChanged("ETAT2"); } }
        private DateTime? _ETAT3;
        [DataMember] public DateTime? ETAT3 { get { return _ETAT3; } set { if (Equals(_ETAT3, value)) return; _ETAT3 = value; OnPropertyChanged("ETAT3"); } }
        private DateTime? _ETD1;
        [DataMember] public DateTime? ETD1 { get { return _ETD1; } set { if (Equals(_ETD1, value)) return; _ETD1 = value; OnPropertyChanged("ETD1"); } }
        private DateTime? _ETD2;
        [DataMember] public DateTime? ETD2 { get { return _ETD2; } set { if (Equals(_ETD2, value)) return; _ETD2 = value; OnPropertyChanged("ETD2"); } }
        private DateTime? _ETD3;
        [DataMember] public DateTime? ETD3 { get { return _ETD3; } set { if (Equals(_ETD3, value)) return; _ETD3 = value; OnPropertyChanged("ETD3"); } }
        private DateTime? _ETDT1;
        [DataMember] public DateTime? ETDT1 { get { return _ETDT1; } set { if (Equals(_ETDT1, value)) return; _ETDT1 = value; OnPropertyChanged("ETDT1"); } }
        private DateTime? _ETDT2;
        [DataMember] public DateTime? ETDT2 { get { return _ETDT2; } set { if (Equals(_ETDT2, value)) return; _ETDT2 = value; OnPropertyChanged("ETDT2"); } }
        private DateTime? _ETDT3;
        [DataMember] public DateTime? ETDT3 { get { return _ETDT3; } set { if (Equals(_ETDT3, value)) return; _ETDT3 = value; OnPropertyChanged("ETDT3"); } }
        /// <summary>
        /// FileID and FileNo are stored separately, and each raises its own notification. A caller
        /// changing one must change the other to keep them matched.
        /// </summary>
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        private string _FileNo;
        [DataMember] public string FileNo { get { return _FileNo; } set { if (Equals(_FileNo, value)) return; _FileNo = value; OnPropertyChanged("FileNo"); } }
        /// <summary>
        /// Flight values are free text with no format check. A null Flight2 does not stop ETD2 or
        /// ETA2 from holding dates.
        /// </summary>
        private string _Flight1;
        [DataMember] public string Flight1 { get { return _Flight1; } set { if (Equals(_Flight1, value)) return; _Flight1 = value; OnPropertyChanged("Flight1"); } }
        private string _Flight2;
        [DataMember] public string Flight2 { get { return _Flight2; } set { if (Equals(_Flight2, value)) return; _Flight2 = value; OnPropertyChanged("Flight2"); } }
        private string _Flight3;
        [DataMember] public string Flight3 { get { return _Flight3; } set { if (Equals(_Flight3, value)) return; _Flight3 = value; OnPropertyChanged("Flight3"); } }
        /// <summary>
        /// FrtTerm is a non-nullable byte that starts at 0, unlike HBLFrtShow.FrtTerm, which is
        /// byte?. Copying from such a row needs a null check or GetValueOrDefault, which turns null
        /// into 0.
        /// </summary>
        private byte _FrtTerm;
        [DataMember] public byte FrtTerm { get { return _FrtTerm; } set { if (Equals(_FrtTerm, value)) return; _FrtTerm = value; OnPropertyChanged("FrtTerm"); } }
        private string _HAWBName;
        [DataMember] public string HAWBName { get { return _HAWBName; } set { if (Equals(_HAWBName, value)) return; _HAWBName = value; OnPropertyChanged("HAWBName"); } }
        /// <summary>
        /// HAWBNo and MawbNo are plain strings. This class performs no format check, uniqueness
        /// check or link between them.
        /// </summary>
        private string _HAWBNo;
        [DataMember] public string HAWBNo { get { return _HAWBNo; } set { if (Equals(_HAWBNo, value)) return; _HAWBNo = value; OnPropertyChanged("HAWBNo"); } }
        /// <summary>
        /// Setting HandlingAgent to null leaves HandlingAgentCode, HandlingAgentName and
        /// HandlingAgentAddress holding their old text.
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
        /// HawbType and ShipmentType are nullable ints with no range check, so any int or null is
        /// accepted.
        /// </summary>
        private int? _HawbType;
        [DataMember] public int? HawbType { get { return _HawbType; } set { if (Equals(_HawbType, value)) return; _HawbType = value; OnPropertyChanged("HawbType"); } }
        /// <summary>
        /// LastFree is stored as given and is not derived from ETA or any other date here.
        /// </summary>
        private DateTime? _LastFree;
        [DataMember] public DateTime? LastFree { get { return _LastFree; } set { if (Equals(_LastFree, value)) return; _LastFree = value; OnPropertyChanged("LastFree"); } }
        private string _MawbNo;
        [DataMember] public string MawbNo { get { return _MawbNo; } set { if (Equals(_MawbNo, value)) return; _MawbNo = value; OnPropertyChanged("MawbNo"); } }
        /// <summary>
        /// NominationAgent is a string, not a Guid? like DeliveryAgent and HandlingAgent. It is
        /// compared as case-sensitive text and cannot be assigned directly from those Guid? keys.
        /// </summary>
        private string _NominationAgent;
        [DataMember] public string NominationAgent { get { return _NominationAgent; } set { if (Equals(_NominationAgent, value)) return; _NominationAgent = value; OnPropertyChanged("NominationAgent"); } }
        private string _NominationAgentAddress;
        [DataMember] public string NominationAgentAddress { get { return _NominationAgentAddress; } set { if (Equals(_NominationAgentAddress, value)) return; _NominationAgentAddress = value; OnPropertyChanged("NominationAgentAddress"); } }
        private string _NominationAgentCode;
        [DataMember] public string NominationAgentCode { get { return _NominationAgentCode; } set { if (Equals(_NominationAgentCode, value)) return; _NominationAgentCode = value; OnPropertyChanged("NominationAgentCode"); } }
        private string _NominationAgentName;
        [DataMember] public string NominationAgentName { get { return _NominationAgentName; } set { if (Equals(_NominationAgentName, value)) return; _NominationAgentName = value; OnPropertyChanged("NominationAgentName"); } }
        /// <summary>
        /// The two notify parties are held as parallel sets with suffixes 1 and 2. Filling set 2
        /// while set 1 is null is allowed, because no setter looks at the other set.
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
        /// <summary>
        /// POD, PODchg, PODlvr and POR each keep a Code, a Guid? ID and a Text. The ID is not
        /// resolved from the code, so all three must be set together to stay consistent.
        /// </summary>
        private string _PODCode;
        [DataMember] public string PODCode { get { return _PODCode; } set { if (Equals(_PODCode, value)) return; _PODCode = value; OnPropertyChanged("PODCode"); } }
        private Guid? _PODID;
        [DataMember] public Guid? PODID { get { return _PODID; } set { if (Equals(_PODID, value)) return; _PODID = value; OnPropertyChanged("PODID"); } }
        private string _PODText;
        [DataMember] public string PODText { get { return _PODText; } set { if (Equals(_PODText, value)) return; _PODText = value; OnPropertyChanged("PODText"); } }
        /// <summary>
        /// PODchg and PODlvr are stored only when set directly; assigning POD values fills neither
        /// of them.
        /// </summary>
        private string _PODchgCode;
        [DataMember] public string PODchgCode { get { return _PODchgCode; } set { if (Equals(_PODchgCode, value)) return; _PODchgCode = value; OnPropertyChanged("PODchgCode"); } }
        private Guid? _PODchgID;
        [DataMember] public Guid? PODchgID { get { return _PODchgID; } set { if (Equals(_PODchgID, value)) return; _PODchgID = value; OnPropertyChanged("PODchgID"); } }
        private string _PODchgText;
        [DataMember] public string PODchgText { get { return _PODchgText; } set { if (Equals(_PODchgText, value)) return; _PODchgText = value; OnPropertyChanged("PODchgText"); } }
        private string _PODlvrCode;
        [DataMember] public string PODlvrCode { get { return _PODlvrCode; } set { if (Equals(_PODlvrCode, value)) return; _PODlvrCode = value; OnPropertyChanged("PODlvrCode"); } }
        private Guid? _PODlvrID;
        [DataMember] public Guid? PODlvrID { get { return _PODlvrID; } set { if (Equals(_PODlvrID, value)) return; _PODlvrID = value; OnPropertyChanged("PODlvrID"); } }
        private string _PODlvrText;
        [DataMember] public string PODlvrText { get { return _PODlvrText; } set { if (Equals(_PODlvrText, value)) return; _PODlvrText = value; OnPropertyChanged("PODlvrText"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private Guid? _PORID;
        [DataMember] public Guid? PORID { get { return _PORID; } set { if (Equals(_PORID, value)) return; _PORID = value; OnPropertyChanged("PORID"); } }
        private string _PORText;
        [DataMember] public string PORText { get { return _PORText; } set { if (Equals(_PORText, value)) return; _PORText = value; OnPropertyChanged("PORText"); } }
        /// <summary>
        /// PostingDate and isPosting are separate. Setting isPosting to true leaves PostingDate as
        /// it was, and a PostingDate can be stored while isPosting is null or false.
        /// </summary>
        private DateTime? _PostingDate;
        [DataMember] public DateTime? PostingDate { get { return _PostingDate; } set { if (Equals(_PostingDate, value)) return; _PostingDate = value; OnPropertyChanged("PostingDate"); } }
        private string _ServiceCode;
        [DataMember] public string ServiceCode { get { return _ServiceCode; } set { if (Equals(_ServiceCode, value)) return; _ServiceCode = value; OnPropertyChanged("ServiceCode"); } }
        private int? _ShipmentType;
        [DataMember] public int? ShipmentType { get { return _ShipmentType; } set { if (Equals(_ShipmentType, value)) return; _ShipmentType = value; OnPropertyChanged("ShipmentType"); } }
        private string _ShipperAddress;
        [DataMember] public string ShipperAddress { get { return _ShipperAddress; } set { if (Equals(_ShipperAddress, value)) return; _ShipperAddress = value; OnPropertyChanged("ShipperAddress"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        /// <summary>
        /// The Shipper, Cnee and BillTo keys may hold the same Guid, since no setter rejects a
        /// value used in another role.
        /// </summary>
        private Guid? _ShipperID;
        [DataMember] public Guid? ShipperID { get { return _ShipperID; } set { if (Equals(_ShipperID, value)) return; _ShipperID = value; OnPropertyChanged("ShipperID"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        private string _ShmtCode;
        [DataMember] public string ShmtCode { get { return _ShmtCode; } set { if (Equals(_ShmtCode, value)) return; _ShmtCode = value; OnPropertyChanged("ShmtCode"); } }
        /// <summary>
        /// ToCode1 to ToCode3 are free text, and nothing here checks them against the POD or PODlvr
        /// codes.
        /// </summary>
        private string _ToCode1;
        [DataMember] public string ToCode1 { get { return _ToCode1; } set { if (Equals(_ToCode1, value)) return; _ToCode1 = value; OnPropertyChanged("ToCode1"); } }
        private string _ToCode2;
        [DataMember] public string ToCode2 { get { return _ToCode2; } set { if (Equals(_ToCode2, value)) return; _ToCode2 = value; OnPropertyChanged("ToCode2"); } }
        private string _ToCode3;
        [DataMember] public string ToCode3 { get { return _ToCode3; } set { if (Equals(_ToCode3, value)) return; _ToCode3 = value; OnPropertyChanged("ToCode3"); } }
        /// <summary>
        /// isPosting is a bool? with three states. Moving from null to false counts as a change and
        /// notifies, while false to false does not.
        /// </summary>
        private bool? _isPosting;
        [DataMember] public bool? isPosting { get { return _isPosting; } set { if (Equals(_isPosting, value)) return; _isPosting = value; OnPropertyChanged("isPosting"); } }
    }
}
