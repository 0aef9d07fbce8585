/*
 * Describes a question with an optional Access byte, an OnOff byte, an int code, a name and an
 * order. Setters call OnPropertyChanged only when the value changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class Ques : EntityBase
    {
        private byte? _Access;
        [DataMember] public byte? Access { get { return _Access; } set { if (Equals(_Access, value)) return; _Access = value; OnPropertyChanged("Access"); } }
        private byte _OnOff;
        [DataMember] public byte OnOff { get { return _OnOff; } set { if (Equals(_OnOff, value)) return; _OnOff = value; OnPropertyChanged("OnOff"); } }
        /// <summary>
        /// QuesCode is an int while QuesOrder is a string, so ordering questions by QuesOrder is
        /// textual and places "10" before "2".
        /// </summary>
        private int _QuesCode;
        [DataMember] public int QuesCode { get { return _QuesCode; } set { if (Equals(_QuesCode, value)) return; _QuesCode = value; OnPropertyChanged("QuesCode"); } }
        private string _QuesName;
        [DataMember] public string QuesName { get { return _QuesName; } set { if (Equals(_QuesName, value)) return; _QuesName = value; OnPropertyChanged("QuesName"); } }
        private string _QuesOrder;
        [DataMember] public string QuesOrder { get { return _QuesOrder; } set { if (Equals(_QuesOrder, value)) return; _QuesOrder = value; OnPropertyChanged("QuesOrder"); } }
    }
}
