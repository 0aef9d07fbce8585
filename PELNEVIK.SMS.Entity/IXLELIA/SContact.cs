/*
 * Pairs a contact code with a contact name. Each setter stores a changed value and calls
 * OnPropertyChanged with the matching property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SContact : EntityBase
    {
        private string _ContactCode;
        [DataMember] public string ContactCode { get { return _ContactCode; } set { if (Equals(_ContactCode, value)) return; _ContactCode = value; OnPropertyChanged("ContactCode"); } }
        private string _ContactName;
        [DataMember] public string ContactName { get { return _ContactName; } set { if (Equals(_ContactName, value)) return; _ContactName = value; OnPropertyChanged("ContactName"); } }
    }
}
