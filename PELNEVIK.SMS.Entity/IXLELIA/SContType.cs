/*
 * Describes a container type by code and name plus a free-text note. Setters call
 * OnPropertyChanged only when Equals reports a change, so assigning null to a field that is
 * already null calls nothing.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SContType : EntityBase
    {
        private string _ContTypeCode;
        [DataMember] public string ContTypeCode { get { return _ContTypeCode; } set { if (Equals(_ContTypeCode, value)) return; _ContTypeCode = value; OnPropertyChanged("ContTypeCode"); } }
        private string _ContTypeName;
        [DataMember] public string ContTypeName { get { return _ContTypeName; } set { if (Equals(_ContTypeName, value)) return; _ContTypeName = value; OnPropertyChanged("ContTypeName"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
    }
}
