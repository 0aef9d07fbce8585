/*
 * Holds a country code and name and the RegionID of its region. Setters store changed values and
 * call OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SCountry : EntityBase
    {
        private string _CountryCode;
        [DataMember] public string CountryCode { get { return _CountryCode; } set { if (Equals(_CountryCode, value)) return; _CountryCode = value; OnPropertyChanged("CountryCode"); } }
        private string _CountryName;
        [DataMember] public string CountryName { get { return _CountryName; } set { if (Equals(_CountryName, value)) return; _CountryName = value; OnPropertyChanged("CountryName"); } }
        /// <summary>
        /// RegionID is a non-nullable Guid, so every country carries a region value.
        /// </summary>
        private Guid _RegionID;
        [DataMember] public Guid RegionID { get { return _RegionID; } set { if (Equals(_RegionID, value)) return; _RegionID = value; OnPropertyChanged("RegionID"); } }
    }
}
