/*
 * Serializable data-contract entity pairing an int code type with a byte code and a name. Each
 * setter reports only real changes through OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SystemCode : EntityBase
    {
        private int _SystemCodeType;
        [DataMember] public int SystemCodeType { get { return _SystemCodeType; } set { if (Equals(_SystemCodeType, value)) return; _SystemCodeType = value; OnPropertyChanged("SystemCodeType"); } }
        /// <summary>
        /// Code is a byte, so it only holds 0 to 255, while UserCode keeps its Code as a string.
        /// </summary>
        private byte _Code;
        [DataMember] public byte Code { get { return _Code; } set { if (Equals(_Code, value)) return; _Code = value; OnPropertyChanged("Code"); } }
        private string _Name;
        [DataMember] public string Name { get { return _Name; } set { if (Equals(_Name, value)) return; _Name = value; OnPropertyChanged("Name"); } }
    }
}
