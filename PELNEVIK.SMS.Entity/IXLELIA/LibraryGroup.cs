/*
 * Describes a library group by code, name and an OnOff byte, the same byte type as Library's
 * OnOff. Setters call OnPropertyChanged only when the value changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class LibraryGroup : EntityBase
    {
        /// <summary>
        /// Neither GroupCode nor GroupName is checked for uniqueness here.
        /// </summary>
        private string _GroupCode;
        [DataMember] public string GroupCode { get { return _GroupCode; } set { if (Equals(_GroupCode, value)) return; _GroupCode = value; OnPropertyChanged("GroupCode"); } }
        private string _GroupName;
        [DataMember] public string GroupName { get { return _GroupName; } set { if (Equals(_GroupName, value)) return; _GroupName = value; OnPropertyChanged("GroupName"); } }
        private byte _OnOff;
        [DataMember] public byte OnOff { get { return _OnOff; } set { if (Equals(_OnOff, value)) return; _OnOff = value; OnPropertyChanged("OnOff"); } }
    }
}
