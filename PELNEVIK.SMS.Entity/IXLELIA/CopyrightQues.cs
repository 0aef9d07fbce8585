using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class CopyrightQues : EntityBase
    {
        private string _CopyrightQue;
        [DataMember] public string CopyrightQue { get { return _CopyrightQue; } set { if (Equals(_CopyrightQue, value)) return; _CopyrightQue = value; OnPropertyChanged("CopyrightQue"); } }
        private string _CopyrightReply;
        [DataMember] public string CopyrightReply { get { return _CopyrightReply; } set { if (Equals(_CopyrightReply, value)) return; _CopyrightReply = value; OnPropertyChanged("CopyrightReply"); } }
        /// <summary>
        /// QuesID is a non-nullable Guid while Sequence is int?, so a row always carries a question
        /// ID but may have no position.
        /// </summary>
        private Guid _QuesID;
        [DataMember] public Guid QuesID { get { return _QuesID; } set { if (Equals(_QuesID, value)) return; _QuesID = value; OnPropertyChanged("QuesID"); } }
        private int? _Sequence;
        [DataMember] public int? Sequence { get { return _Sequence; } set { if (Equals(_Sequence, value)) return; _Sequence = value; OnPropertyChanged("Sequence"); } }
        private byte _Status;
        [DataMember] public byte Status { get { return _Status; } set { if (Equals(_Status, value)) return; _Status = value; OnPropertyChanged("Status"); } }
    }
}
