/*
 * Pairs an int EmailTypeCode with a name. Each setter calls OnPropertyChanged only when the value
 * differs, so setting the code to 0 on a new instance calls nothing.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class EmailType : EntityBase
    {
        private int _EmailTypeCode;
        [DataMember] public int EmailTypeCode { get { return _EmailTypeCode; } set { if (Equals(_EmailTypeCode, value)) return; _EmailTypeCode = value; OnPropertyChanged("EmailTypeCode"); } }
        private string _EmailTypeName;
        [DataMember] public string EmailTypeName { get { return _EmailTypeName; } set { if (Equals(_EmailTypeName, value)) return; _EmailTypeName = value; OnPropertyChanged("EmailTypeName"); } }
    }
}
