/*
 * Serializable data-contract entity holding a region code and name. Each setter returns early on
 * an unchanged value; otherwise it stores the value and calls OnPropertyChanged with the property
 * name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SRegion : EntityBase
    {
        private string _RegionCode;
        [DataMember] public string RegionCode { get { return _RegionCode; } set { if (Equals(_RegionCode, value)) return; _RegionCode = value; OnPropertyChanged("RegionCode"); } }
        private string _RegionName;
        [DataMember] public string RegionName { get { return _RegionName; } set { if (Equals(_RegionName, value)) return; _RegionName = value; OnPropertyChanged("RegionName"); } }
    }
}
