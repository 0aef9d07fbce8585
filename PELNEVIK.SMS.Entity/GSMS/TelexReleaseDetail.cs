/*
 * Holds one detail row of a telex release: consignee, destination, HBL, handling agent and shipper
 * each appear as a code, a nullable Guid ID and a name, next to package, measurement and weight
 * figures. Every property follows one pattern: a private backing field, a getter that returns it,
 * and a setter that returns early when Equals finds the new value equal to the stored one, and
 * otherwise stores it and calls OnPropertyChanged with the property's name. The class adds no
 * logic of its own, so keeping a party's code, ID and name consistent is left to whoever fills it.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// Both attributes apply. Binary serialization through [Serializable] copies the private
    /// fields, while DataContractSerializer copies only the [DataMember] properties. A new value
    /// therefore needs both a field and a [DataMember] property to travel both ways.
    /// </summary>
    [Serializable]
    [DataContract]
    public class TelexReleaseDetail : EntityBase
    {
        /// <summary>
        /// The string passed to OnPropertyChanged must match the property name exactly. If a
        /// property is renamed and the string is left unchanged, listeners receive notifications
        /// under a name they will not match.
        /// </summary>
        private string _CneeCode;
        [DataMember] public string CneeCode { get { return _CneeCode; } set { if (Equals(_CneeCode, value)) return; _CneeCode = value; OnPropertyChanged("CneeCode"); } }
        /// <summary>
        /// The ID properties are Guid?, so an unset reference stays null rather than taking a
        /// default Guid. Equals treats two nulls as equal, so setting null again calls nothing.
        /// </summary>
        private Guid? _CneeID;
        [DataMember] public Guid? CneeID { get { return _CneeID; } set { if (Equals(_CneeID, value)) return; _CneeID = value; OnPropertyChanged("CneeID"); } }
        private string _CneeName;
        [DataMember] public string CneeName { get { return _CneeName; } set { if (Equals(_CneeName, value)) return; _CneeName = value; OnPropertyChanged("CneeName"); } }
        private string _Destination;
        [DataMember] public string Destination { get { return _Destination; } set { if (Equals(_Destination, value)) return; _Destination = value; OnPropertyChanged("Destination"); } }
        private Guid? _DestinationID;
        [DataMember] public Guid? DestinationID { get { return _DestinationID; } set { if (Equals(_DestinationID, value)) return; _DestinationID = value; OnPropertyChanged("DestinationID"); } }
        private string _DestinationName;
        [DataMember] public string DestinationName { get { return _DestinationName; } set { if (Equals(_DestinationName, value)) return; _DestinationName = value; OnPropertyChanged("DestinationName"); } }
        private Guid? _HBLID;
        [DataMember] public Guid? HBLID { get { return _HBLID; } set { if (Equals(_HBLID, value)) return; _HBLID = value; OnPropertyChanged("HBLID"); } }
        private string _HBLNo;
        [DataMember] public string HBLNo { get { return _HBLNo; } set { if (Equals(_HBLNo, value)) return; _HBLNo = value; OnPropertyChanged("HBLNo"); } }
        private string _HandlingAgentCode;
        [DataMember] public string HandlingAgentCode { get { return _HandlingAgentCode; } set { if (Equals(_HandlingAgentCode, value)) return; _HandlingAgentCode = value; OnPropertyChanged("HandlingAgentCode"); } }
        private Guid? _HandlingAgentID;
        [DataMember] public Guid? HandlingAgentID { get { return _HandlingAgentID; } set { if (Equals(_HandlingAgentID, value)) return; _HandlingAgentID = value; OnPropertyChanged("HandlingAgentID"); } }
        private string _HandlingAgentName;
        [DataMember] public string HandlingAgentName { get { return _HandlingAgentName; } set { if (Equals(_HandlingAgentName, value)) return; _HandlingAgentName = value; OnPropertyChanged("HandlingAgentName"); } }
        /// <summary>
        /// Meas, PkgQty and Weight are decimal?. Equals on decimals compares numeric value, so
        /// setting 1.50 when 1.5 is stored returns early, and the stored value keeps its 1.5 scale.
        /// </summary>
        private decimal? _Meas;
        [DataMember] public decimal? Meas { get { return _Meas; } set { if (Equals(_Meas, value)) return; _Meas = value; OnPropertyChanged("Meas"); } }
        private decimal? _PkgQty;
        [DataMember] public decimal? PkgQty { get { return _PkgQty; } set { if (Equals(_PkgQty, value)) return; _PkgQty = value; OnPropertyChanged("PkgQty"); } }
        private string _PkgType;
        [DataMember] public string PkgType { get { return _PkgType; } set { if (Equals(_PkgType, value)) return; _PkgType = value; OnPropertyChanged("PkgType"); } }
        private string _ShipperCode;
        [DataMember] public string ShipperCode { get { return _ShipperCode; } set { if (Equals(_ShipperCode, value)) return; _ShipperCode = value; OnPropertyChanged("ShipperCode"); } }
        private Guid? _ShipperID;
        [DataMember] public Guid? ShipperID { get { return _ShipperID; } set { if (Equals(_ShipperID, value)) return; _ShipperID = value; OnPropertyChanged("ShipperID"); } }
        private string _ShipperName;
        [DataMember] public string ShipperName { get { return _ShipperName; } set { if (Equals(_ShipperName, value)) return; _ShipperName = value; OnPropertyChanged("ShipperName"); } }
        /// <summary>
        /// UOM and VolType are plain strings with no check against any list. Equals on strings is
        /// ordinal and case-sensitive, so "kg" replacing "KG" counts as a change and calls
        /// OnPropertyChanged.
        /// </summary>
        private string _UOM;
        [DataMember] public string UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
        private string _VolType;
        [DataMember] public string VolType { get { return _VolType; } set { if (Equals(_VolType, value)) return; _VolType = value; OnPropertyChanged("VolType"); } }
        private decimal? _Weight;
        [DataMember] public decimal? Weight { get { return _Weight; } set { if (Equals(_Weight, value)) return; _Weight = value; OnPropertyChanged("Weight"); } }
    }
}
