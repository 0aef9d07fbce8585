/*
 * Holds one sailing schedule row. Its fields are Vessel and Voy, a POL with an ETD, six numbered
 * POD strings and six numbered ETA dates, a Destination, and hub fields POLHUB, ETDHUB, PODHUB,
 * ETAHUB1 and ETAHUB2, plus ConnectVsl and ConnectVoy strings. All are independent data-contract
 * properties. Each setter compares the new value with its stored field, returns early when they
 * are equal, and otherwise stores it and calls OnPropertyChanged with its name. No ordering or
 * pairing between the dates and the ports is enforced.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class SailingSchedule : EntityBase
    {
        /// <summary>
        /// ConnectVsl and ConnectVoy are set independently of Vessel and Voy; nothing copies one
        /// into the other or checks them against each other.
        /// </summary>
        private string _ConnectVoy;
        [DataMember] public string ConnectVoy { get { return _ConnectVoy; } set { if (Equals(_ConnectVoy, value)) return; _ConnectVoy = value; OnPropertyChanged("ConnectVoy"); } }
        private string _ConnectVsl;
        [DataMember] public string ConnectVsl { get { return _ConnectVsl; } set { if (Equals(_ConnectVsl, value)) return; _ConnectVsl = value; OnPropertyChanged("ConnectVsl"); } }
        private string _Destination;
        [DataMember] public string Destination { get { return _Destination; } set { if (Equals(_Destination, value)) return; _Destination = value; OnPropertyChanged("Destination"); } }
        /// <summary>
        /// ETA1 to ETA6 are separate nullable dates rather than a list. Code reading them must test
        /// each for null, and nothing stops a higher-numbered date being earlier than a
        /// lower-numbered one.
        /// </summary>
        private DateTime? _ETA1;
        [DataMember] public DateTime? ETA1 { get { return _ETA1; } set { if (Equals(_ETA1, value)) return; _ETA1 = value; OnPropertyChanged("ETA1"); } }
        private DateTime? _ETA2;
        [DataMember] public DateTime? ETA2 { get { return _ETA2; } set { if (Equals(_ETA2, value)) return; _ETA2 = value; OnPropertyChanged("ETA2"); } }
        private DateTime? _ETA3;
        [DataMember] public DateTime? ETA3 { get { return _ETA3; } set { if (Equals(_ETA3, value)) return; _ETA3 = value; OnPropertyChanged("ETA3"); } }
        private DateTime? _ETA4;
        [DataMember] public DateTime? ETA4 { get { return _ETA4; } set { if (Equals(_ETA4, value)) return; _ETA4 = value; OnPropertyChanged("ETA4"); } }
        private DateTime? _ETA5;
        [DataMember] public DateTime? ETA5 { get { return _ETA5; } set { if (Equals(_ETA5, value)) return; _ETA5 = value; OnPropertyChanged("ETA5"); } }
        private DateTime? _ETA6;
        [DataMember] public DateTime? ETA6 { get { return _ETA6; } set { if (Equals(_ETA6, value)) return; _ETA6 = value; OnPropertyChanged("ETA6"); } }
        /// <summary>
        /// ETAHUB1, ETAHUB2, ETDHUB, PODHUB and POLHUB are not checked for being filled together;
        /// any subset may be null.
        /// </summary>
        private DateTime? _ETAHUB1;
        [DataMember] public DateTime? ETAHUB1 { get { return _ETAHUB1; } set { if (Equals(_ETAHUB1, value)) return; _ETAHUB1 = value; OnPropertyChanged("ETAHUB1"); } }
        private DateTime? _ETAHUB2;
        [DataMember] public DateTime? ETAHUB2 { get { return _ETAHUB2; } set { if (Equals(_ETAHUB2, value)) return; _ETAHUB2 = value; OnPropertyChanged("ETAHUB2"); } }
        /// <summary>
        /// Date equality uses ticks only. Replacing a local time with a UTC time of the same ticks
        /// sends no notification and keeps the old Kind.
        /// </summary>
        private DateTime? _ETD;
        [DataMember] public DateTime? ETD { get { return _ETD; } set { if (Equals(_ETD, value)) return; _ETD = value; OnPropertyChanged("ETD"); } }
        private DateTime? _ETDHUB;
        [DataMember] public DateTime? ETDHUB { get { return _ETDHUB; } set { if (Equals(_ETDHUB, value)) return; _ETDHUB = value; OnPropertyChanged("ETDHUB"); } }
        /// <summary>
        /// POD1 to POD6 are independent strings; clearing POD3 does not shift POD4 to POD6 down, so
        /// gaps can occur.
        /// </summary>
        private string _POD1;
        [DataMember] public string POD1 { get { return _POD1; } set { if (Equals(_POD1, value)) return; _POD1 = value; OnPropertyChanged("POD1"); } }
        private string _POD2;
        [DataMember] public string POD2 { get { return _POD2; } set { if (Equals(_POD2, value)) return; _POD2 = value; OnPropertyChanged("POD2"); } }
        private string _POD3;
        [DataMember] public string POD3 { get { return _POD3; } set { if (Equals(_POD3, value)) return; _POD3 = value; OnPropertyChanged("POD3"); } }
        private string _POD4;
        [DataMember] public string POD4 { get { return _POD4; } set { if (Equals(_POD4, value)) return; _POD4 = value; OnPropertyChanged("POD4"); } }
        private string _POD5;
        [DataMember] public string POD5 { get { return _POD5; } set { if (Equals(_POD5, value)) return; _POD5 = value; OnPropertyChanged("POD5"); } }
        private string _POD6;
        [DataMember] public string POD6 { get { return _POD6; } set { if (Equals(_POD6, value)) return; _POD6 = value; OnPropertyChanged("POD6"); } }
        private string _PODHUB;
        [DataMember] public string PODHUB { get { return _PODHUB; } set { if (Equals(_PODHUB, value)) return; _PODHUB = value; OnPropertyChanged("PODHUB"); } }
        private string _POL;
        [DataMember] public string POL { get { return _POL; } set { if (Equals(_POL, value)) return; _POL = value; OnPropertyChanged("POL"); } }
        private string _POLHUB;
        [DataMember] public string POLHUB { get { return _POLHUB; } set { if (Equals(_POLHUB, value)) return; _POLHUB = value; OnPropertyChanged("POLHUB"); } }
        /// <summary>
        /// Vessel and Voy compare ordinally and case-sensitively, so a value that differs only in
        /// letter case raises a notification.
        /// </summary>
        private string _Vessel;
        [DataMember] public string Vessel { get { return _Vessel; } set { if (Equals(_Vessel, value)) return; _Vessel = value; OnPropertyChanged("Vessel"); } }
        private string _Voy;
        [DataMember] public string Voy { get { return _Voy; } set { if (Equals(_Voy, value)) return; _Voy = value; OnPropertyChanged("Voy"); } }
    }
}
