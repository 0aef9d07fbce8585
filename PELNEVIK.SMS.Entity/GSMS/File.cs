/*
 * Carries one shipment file's header data as a flat set of nullable values, which
 * DataContractSerializer writes through the [DataMember] properties. Every property uses one
 * pattern: the setter calls Equals on the old and new value and returns early when they match.
 * Otherwise it assigns the backing field and then calls OnPropertyChanged with a literal name. No
 * property reads or writes another, so related groups, such as an ID with its code and name or
 * slots 1 to 3 of a route, stay in step only if whoever sets them keeps them so. No call order is
 * required.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// [Serializable] lets field-based formatters copy the private backing fields. [DataContract]
    /// limits DataContractSerializer to members marked [DataMember], which here are the public
    /// properties. A new property needs [DataMember], or that serializer leaves it out.
    /// </summary>
    [Serializable]
    [DataContract]
    public class File : EntityBase
    {
        /// <summary>
        /// By1, By2 and By3 are three independent strings. Nothing ties them to the numbered Eta,
        /// Etd or Flight fields beyond the shared suffix.
        /// </summary>
        private string _By1;
        [DataMember] public string By1 { get { return _By1; } set { if (Equals(_By1, value)) return; _By1 = value; OnPropertyChanged("By1"); } }
        private string _By2;
        [DataMember] public string By2 { get { return _By2; } set { if (Equals(_By2, value)) return; _By2 = value; OnPropertyChanged("By2"); } }
        private string _By3;
        [DataMember] public string By3 { get { return _By3; } set { if (Equals(_By3, value)) return; _By3 = value; OnPropertyChanged("By3"); } }
        /// <summary>
        /// The early return relies on DateTime equality, which compares ticks and ignores Kind.
        /// With a UTC value stored, assigning a Local value with the same ticks stores nothing and
        /// raises no change, so the old Kind survives.
        /// </summary>
        private DateTime? _CFSStorageChgFrm;
        [DataMember] public DateTime? CFSStorageChgFrm { get { return _CFSStorageChgFrm; } set { if (Equals(_CFSStorageChgFrm, value)) return; _CFSStorageChgFrm = value; OnPropertyChanged("CFSStorageChgFrm"); } }
        private string _CarrierCode;
        [DataMember] public string CarrierCode { get { return _CarrierCode; } set { if (Equals(_CarrierCode, value)) return; _CarrierCode = value; OnPropertyChanged("CarrierCode"); } }
        /// <summary>
        /// CarrierID, CarrierCode and CarrierName are set separately. Changing the ID leaves the
        /// other two as they were, and each of the three raises its own notification.
        /// </summary>
        private Guid? _CarrierID;
        [DataMember] public Guid? CarrierID { get { return _CarrierID; } set { if (Equals(_CarrierID, value)) return; _CarrierID = value; OnPropertyChanged("CarrierID"); } }
        private string _CarrierName;
        [DataMember] public string CarrierName { get { return _CarrierName; } set { if (Equals(_CarrierName, value)) return; _CarrierName = value; OnPropertyChanged("CarrierName"); } }
        /// <summary>
        /// All dates here are nullable, so null is a legal stored value. Assigning null while null
        /// is held returns early, because Equals(null, null) is true.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        /// <summary>
        /// The Eta, Etat, Etd and Etdt groups each come in slots 1 to 3. No setter checks that one
        /// slot's date comes before another's, so any order or gap is stored as given, for example
        /// Eta2 set while Eta1 is null.
        /// </summary>
        private DateTime? _Eta1;
        [DataMember] public DateTime? Eta1 { get { return _Eta1; } set { if (Equals(_Eta1, value)) return; _Eta1 = value; OnPropertyChanged("Eta1"); } }
        private DateTime? _Eta2;
        [DataMember] public DateTime? Eta2 { get { return _Eta2; } set { if (Equals(_Eta2, value)) return; _Eta2 = value; OnPropertyChanged("Eta2"); } }
        private DateTime? _Eta3;
        [DataMember] public DateTime? Eta3 { get { return _Eta3; } set { if (Equals(_Eta3, value)) return; _Eta3 = value; OnPropertyChanged("Eta3"); } }
        private DateTime? _Etat1;
        [DataMember] public DateTime? Etat1 { get { return _Etat1; } set { if (Equals(_Etat1, value)) return; _Etat1 = value; OnPropertyChanged("Etat1"); } }
        private DateTime? _Etat2;
        [DataMember] public DateTime? Etat2 { get { return _Etat2; } set { if (Equals(_Etat2, value)) return; _Etat2 = value; OnPropertyChanged("Etat2"); } }
        private DateTime? _Etat3;
        [DataMember] public DateTime? Etat3 { get { return _Etat3; } set { if (Equals(_Etat3, value)) return; _Etat3 = value; OnPropertyChanged("Etat3"); } }
        private DateTime? _Etd1;
        [DataMember] public DateTime? Etd1 { get { return _Etd1; } set { if (Equals(_Etd1, value)) return; _Etd1 = value; OnPropertyChanged("Etd1"); } }
        private DateTime? _Etd2;
        [DataMember] public DateTime? Etd2 { get { return _Etd2; } set { if (Equals(_Etd2, value)) return; _Etd2 = value; OnPropertyChanged("Etd2"); } }
        private DateTime? _Etd3;
        [DataMember] public DateTime? Etd3 { get { return _Etd3; } set { if (Equals(_Etd3, value)) return; _Etd3 = value; OnPropertyChanged("Etd3"); } }
        private DateTime? _Etdt1;
        [DataMember] public DateTime? Etdt1 { get { return _Etdt1; } set { if (Equals(_Etdt1, value)) return; _Etdt1 = value; OnPropertyChanged("Etdt1"); } }
        private DateTime? _Etdt2;
        [DataMember] public DateTime? Etdt2 { get { return _Etdt2; } set { if (Equals(_Etdt2, value)) return; _Etdt2 = value; OnPropertyChanged("Etdt2"); } }
        private DateTime? _Etdt3;
        [DataMember] public DateTime? Etdt3 { get { return _Etdt3; } set { if (Equals(_Etdt3, value)) return; _Etdt3 = value; OnPropertyChanged("Etdt3"); } }
        /// <summary>
        /// Fdest is a Guid? beside the FdestCode and FdestName strings. The three are independent
        /// values, and setting one never clears or fills the others.
        /// </summary>
        private Guid? _Fdest;
        [DataMember] public Guid? Fdest { get { return _Fdest; } set { if (Equals(_Fdest, value)) return; _Fdest = value; OnPropertyChanged("Fdest"); } }
        private string _FdestCode;
        [DataMember] public string FdestCode { get { return _FdestCode; } set { if (Equals(_FdestCode, value)) return; _FdestCode = value; OnPropertyChanged("FdestCode"); } }
        private string _FdestName;
        [DataMember] public string FdestName { get { return _FdestName; } set { if (Equals(_FdestName, value)) return; _FdestName = value; OnPropertyChanged("FdestName"); } }
        /// <summary>
        /// FileNo uses string equality, which is ordinal and case-sensitive. Changing "a1" to "A1"
        /// counts as a change and raises FileNo.
        /// </summary>
        private string _FileNo;
        [DataMember] public string FileNo { get { return _FileNo; } set { if (Equals(_FileNo, value)) return; _FileNo = value; OnPropertyChanged("FileNo"); } }
        private string _Flight1;
        [DataMember] public string Flight1 { get { return _Flight1; } set { if (Equals(_Flight1, value)) return; _Flight1 = value; OnPropertyChanged("Flight1"); } }
        private string _Flight2;
        [DataMember] public string Flight2 { get { return _Flight2; } set { if (Equals(_Flight2, value)) return; _Flight2 = value; OnPropertyChanged("Flight2"); } }
        private string _Flight3;
        [DataMember] public string Flight3 { get { return _Flight3; } set { if (Equals(_Flight3, value)) return; _Flight3 = value; OnPropertyChanged("Flight3"); } }
        private Guid? _HandlingAgent;
        [DataMember] public Guid? HandlingAgent { get { return _HandlingAgent; } set { if (Equals(_HandlingAgent, value)) return; _HandlingAgent = value; OnPropertyChanged("HandlingAgent"); } }
        private string _HandlingAgentAddress;
        [DataMember] public string HandlingAgentAddress { get { return _HandlingAgentAddress; } set { if (Equals(_HandlingAgentAddress, value)) return; _HandlingAgentAddress = value; OnPropertyChanged("HandlingAgentAddress"); } }
        private string _HandlingAgentCode;
        [DataMember] public string HandlingAgentCode { get { return _HandlingAgentCode; } set { if (Equals(_HandlingAgentCode, value)) return; _HandlingAgentCode = value; OnPropertyChanged("HandlingAgentCode"); } }
        private string _HandlingAgentName;
        [DataMember] public string HandlingAgentName { get { return _HandlingAgentName; } set { if (Equals(_HandlingAgentName, value)) return; _HandlingAgentName = value; OnPropertyChanged("HandlingAgentName"); } }
        /// <summary>
        /// HandlingTerm, MovementType and RoutingType are byte?, so each holds null or 0 to 255.
        /// Assigning an int needs an explicit cast, and in an unchecked context a non-constant 256
        /// cast to byte becomes 0.
        /// </summary>
        private byte? _HandlingTerm;
        [DataMember] public byte? HandlingTerm { get { return _HandlingTerm; } set { if (Equals(_HandlingTerm, value)) return; _HandlingTerm = value; OnPropertyChanged("HandlingTerm"); } }
        private string _MBL;
        [DataMember] public string MBL { get { return _MBL; } set { if (Equals(_MBL, value)) return; _MBL = value; OnPropertyChanged("MBL"); } }
        private byte? _MovementType;
        [DataMember] public byte? MovementType { get { return _MovementType; } set { if (Equals(_MovementType, value)) return; _MovementType = value; OnPropertyChanged("MovementType"); } }
        /// <summary>
        /// NominationAgent is a string, while HandlingAgent is a Guid?. The two agent groups
        /// therefore identify their party differently, and code that copies one group into the
        /// other must convert.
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
        /// OpenDate, PostingDate and DateCreate are three separate values. Nothing in this class
        /// fills them, so each stays null until something assigns it.
        /// </summary>
        private DateTime? _OpenDate;
        [DataMember] public DateTime? OpenDate { get { return _OpenDate; } set { if (Equals(_OpenDate, value)) return; _OpenDate = value; OnPropertyChanged("OpenDate"); } }
        private Guid? _POR;
        [DataMember] public Guid? POR { get { return _POR; } set { if (Equals(_POR, value)) return; _POR = value; OnPropertyChanged("POR"); } }
        private string _PORCode;
        [DataMember] public string PORCode { get { return _PORCode; } set { if (Equals(_PORCode, value)) return; _PORCode = value; OnPropertyChanged("PORCode"); } }
        private string _PORName;
        [DataMember] public string PORName { get { return _PORName; } set { if (Equals(_PORName, value)) return; _PORName = value; OnPropertyChanged("PORName"); } }
        private DateTime? _PostingDate;
        [DataMember] public DateTime? PostingDate { get { return _PostingDate; } set { if (Equals(_PostingDate, value)) return; _PostingDate = value; OnPropertyChanged("PostingDate"); } }
        private byte? _RoutingType;
        [DataMember] public byte? RoutingType { get { return _RoutingType; } set { if (Equals(_RoutingType, value)) return; _RoutingType = value; OnPropertyChanged("RoutingType"); } }
        /// <summary>
        /// To1Code, To2Code and To3Code exist for all three slots, but To1 and To1Name exist only
        /// for the first. Slots 2 and 3 carry a code alone.
        /// </summary>
        private string _To1Code;
        [DataMember] public string To1Code { get { return _To1Code; } set { if (Equals(_To1Code, value)) return; _To1Code = value; OnPropertyChanged("To1Code"); } }
        private string _To2Code;
        [DataMember] public string To2Code { get { return _To2Code; } set { if (Equals(_To2Code, value)) return; _To2Code = value; OnPropertyChanged("To2Code"); } }
        private string _To3Code;
        [DataMember] public string To3Code { get { return _To3Code; } set { if (Equals(_To3Code, value)) return; _To3Code = value; OnPropertyChanged("To3Code"); } }
        /// <summary>
        /// The Vsl groups (VslEta, VslEtd, VSL, VslVoy) stop at slot 2, one fewer than the Eta and
        /// Etd groups.
        /// </summary>
        private DateTime? _VslEta1;
        [DataMember] public DateTime? VslEta1 { get { return _VslEta1; } set { if (Equals(_VslEta1, value)) return; _VslEta1 = value; OnPropertyChanged("VslEta1"); } }
        private DateTime? _VslEta2;
        [DataMember] public DateTime? VslEta2 { get { return _VslEta2; } set { if (Equals(_VslEta2, value)) return; _VslEta2 = value; OnPropertyChanged("VslEta2"); } }
        private DateTime? _VslEtd1;
        [DataMember] public DateTime? VslEtd1 { get { return _VslEtd1; } set { if (Equals(_VslEtd1, value)) return; _VslEtd1 = value; OnPropertyChanged("VslEtd1"); } }
        private DateTime? _VslEtd2;
        [DataMember] public DateTime? VslEtd2 { get { return _VslEtd2; } set { if (Equals(_VslEtd2, value)) return; _VslEtd2 = value; OnPropertyChanged("VslEtd2"); } }
        /// <summary>
        /// ColoaderID, ColoaderCode and ColoaderName follow the same unlinked ID, code and name
        /// pattern as the carrier fields.
        /// </summary>
        private string _ColoaderCode;
        [DataMember] public string ColoaderCode { get { return _ColoaderCode; } set { if (Equals(_ColoaderCode, value)) return; _ColoaderCode = value; OnPropertyChanged("ColoaderCode"); } }
        private Guid? _ColoaderID;
        [DataMember] public Guid? ColoaderID { get { return _ColoaderID; } set { if (Equals(_ColoaderID, value)) return; _ColoaderID = value; OnPropertyChanged("ColoaderID"); } }
        private string _ColoaderName;
        [DataMember] public string ColoaderName { get { return _ColoaderName; } set { if (Equals(_ColoaderName, value)) return; _ColoaderName = value; OnPropertyChanged("ColoaderName"); } }
        private string _To1;
        [DataMember] public string To1 { get { return _To1; } set { if (Equals(_To1, value)) return; _To1 = value; OnPropertyChanged("To1"); } }
        private string _To1Name;
        [DataMember] public string To1Name { get { return _To1Name; } set { if (Equals(_To1Name, value)) return; _To1Name = value; OnPropertyChanged("To1Name"); } }
        /// <summary>
        /// VSL1 and VSL2 differ in case from the VslEta and VslVoy names. Each literal passed to
        /// OnPropertyChanged matches its property exactly. Renaming a property means editing that
        /// literal too, since the compiler does not check it.
        /// </summary>
        private string _VSL1;
        [DataMember] public string VSL1 { get { return _VSL1; } set { if (Equals(_VSL1, value)) return; _VSL1 = value; OnPropertyChanged("VSL1"); } }
        private string _VSL2;
        [DataMember] public string VSL2 { get { return _VSL2; } set { if (Equals(_VSL2, value)) return; _VSL2 = value; OnPropertyChanged("VSL2"); } }
        private string _VslVoy1;
        [DataMember] public string VslVoy1 { get { return _VslVoy1; } set { if (Equals(_VslVoy1, value)) return; _VslVoy1 = value; OnPropertyChanged("VslVoy1"); } }
        private string _VslVoy2;
        [DataMember] public string VslVoy2 { get { return _VslVoy2; } set { if (Equals(_VslVoy2, value)) return; _VslVoy2 = value; OnPropertyChanged("VslVoy2"); } }
    }
}
