/*
 * Pairs a container size code with its name, both strings. Each setter returns when the value is
 * unchanged, and otherwise stores it and calls OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SContsize : EntityBase
    {
        private string _ContSizeCode;
        [DataMember] public string ContSizeCode { get { return _ContSizeCode; } set { if (Equals(_ContSizeCode, value)) return; _ContSizeCode = value; OnPropertyChanged("ContSizeCode"); } }
        private string _ContSizeName;
        [DataMember] public string ContSizeName { get { return _ContSizeName; } set { if (Equals(_ContSizeName, value)) return; _ContSizeName = value; OnPropertyChanged("ContSizeName"); } }
    }
}
