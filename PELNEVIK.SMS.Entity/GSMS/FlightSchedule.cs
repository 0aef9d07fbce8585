/*
 * Holds one flight schedule row as five strings. Each setter skips a value that is ordinally equal
 * to the stored one and otherwise stores it and notifies by name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class FlightSchedule : EntityBase
    {
        /// <summary>
        /// CarrierID is a string here, unlike the Guid? of the same name on File and HBL. Values
        /// passed between these types must be converted, and the serialized types differ.
        /// </summary>
        private string _CarrierID;
        [DataMember] public string CarrierID { get { return _CarrierID; } set { if (Equals(_CarrierID, value)) return; _CarrierID = value; OnPropertyChanged("CarrierID"); } }
        private string _DestPort;
        [DataMember] public string DestPort { get { return _DestPort; } set { if (Equals(_DestPort, value)) return; _DestPort = value; OnPropertyChanged("DestPort"); } }
        private string _Flight;
        [DataMember] public string Flight { get { return _Flight; } set { if (Equals(_Flight, value)) return; _Flight = value; OnPropertyChanged("Flight"); } }
        private string _Frequency;
        [DataMember] public string Frequency { get { return _Frequency; } set { if (Equals(_Frequency, value)) return; _Frequency = value; OnPropertyChanged("Frequency"); } }
        private string _Origin;
        [DataMember] public string Origin { get { return _Origin; } set { if (Equals(_Origin, value)) return; _Origin = value; OnPropertyChanged("Origin"); } }
    }
}
