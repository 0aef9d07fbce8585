/*
 * Serializable data-contract entity pairing an int code type with a string code and a name. Each
 * setter reports only real changes through OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class UserCode : EntityBase
    {
        private int _UserCodeType;
        [DataMember] public int UserCodeType { get { return _UserCodeType; } set { if (Equals(_UserCodeType, value)) return; _UserCodeType = value; OnPropertyChanged("UserCodeType"); } }
        /// <summary>
        /// Code is a string here, unlike the byte Code in SystemCode, so it is not limited to 0 to
        /// 255.
        /// </summary>
        private string _Code;
        [DataMember] public string Code { get { return _Code; } set { if (Equals(_Code, value)) return; _Code = value; OnPropertyChanged("Code"); } }
        private string _Name;
        [DataMember] public string Name { get { return _Name; } set { if (Equals(_Name, value)) return; _Name = value; OnPropertyChanged("Name"); } }
    }
}
