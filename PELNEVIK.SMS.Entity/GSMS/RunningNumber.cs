/*
 * Holds one RunningNumber configuration row: nullable byte VoucherType and RunningType, a nullable
 * int StartNo, a Format string, an isDelete byte, and audit user and date fields. Properties are
 * data members backed by private fields. Each setter compares old and new values, does nothing
 * when they are equal, and otherwise stores the value and raises OnPropertyChanged with a literal
 * name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class RunningNumber : EntityBase
    {
        private byte? _VoucherType;
        [DataMember] public byte? VoucherType { get { return _VoucherType; } set { if (Equals(_VoucherType, value)) return; _VoucherType = value; OnPropertyChanged("VoucherType"); } }
        private byte? _RunningType;
        [DataMember] public byte? RunningType { get { return _RunningType; } set { if (Equals(_RunningType, value)) return; _RunningType = value; OnPropertyChanged("RunningType"); } }
        /// <summary>
        /// StartNo is nullable, so readers must handle the unset case instead of assuming 0. Null
        /// and 0 compare unequal, which means assigning 0 to an unset value notifies.
        /// </summary>
        private int? _StartNo;
        [DataMember] public int? StartNo { get { return _StartNo; } set { if (Equals(_StartNo, value)) return; _StartNo = value; OnPropertyChanged("StartNo"); } }
        /// <summary>
        /// Format is kept as an opaque string: nothing parses or validates it on assignment, and a
        /// value differing only in letter case counts as a change.
        /// </summary>
        private string _Format;
        [DataMember] public string Format { get { return _Format; } set { if (Equals(_Format, value)) return; _Format = value; OnPropertyChanged("Format"); } }
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
