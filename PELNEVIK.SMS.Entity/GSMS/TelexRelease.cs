/*
 * Holds one telex release entry with a nullable FileID Guid and a TlxNo string, each a data member
 * whose setter stores the value and raises OnPropertyChanged only when it changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class TelexRelease : EntityBase
    {
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        private string _TlxNo;
        [DataMember] public string TlxNo { get { return _TlxNo; } set { if (Equals(_TlxNo, value)) return; _TlxNo = value; OnPropertyChanged("TlxNo"); } }
    }
}
