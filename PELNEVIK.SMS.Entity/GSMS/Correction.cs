/*
 * Describes one correction tied to a bill, by nullable BillID and by BillNo text, with its date,
 * reference, addressee, Email, Pic and RequiredBy, plus delete and audit fields. Each setter
 * compares the incoming value with object.Equals and, only when it differs, stores it and calls
 * OnPropertyChanged. The property name is written as a literal string, so renaming a property
 * needs that string renamed with it.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Correction : EntityBase
    {
        /// <summary>
        /// BillID and BillNo are independent members, and setting one does not update the other. A
        /// caller that changes the bill must set both to keep them matching.
        /// </summary>
        private Guid? _BillID;
        [DataMember] public Guid? BillID { get { return _BillID; } set { if (Equals(_BillID, value)) return; _BillID = value; OnPropertyChanged("BillID"); } }
        private string _BillNo;
        [DataMember] public string BillNo { get { return _BillNo; } set { if (Equals(_BillNo, value)) return; _BillNo = value; OnPropertyChanged("BillNo"); } }
        private DateTime? _CorrectionDate;
        [DataMember] public DateTime? CorrectionDate { get { return _CorrectionDate; } set { if (Equals(_CorrectionDate, value)) return; _CorrectionDate = value; OnPropertyChanged("CorrectionDate"); } }
        private string _CorrectionRef;
        [DataMember] public string CorrectionRef { get { return _CorrectionRef; } set { if (Equals(_CorrectionRef, value)) return; _CorrectionRef = value; OnPropertyChanged("CorrectionRef"); } }
        /// <summary>
        /// String comparison here is ordinal and case-sensitive, so changing "abc" to "ABC" raises
        /// a notification. Changing null to the empty string also counts as a change.
        /// </summary>
        private string _CorrectionTo;
        [DataMember] public string CorrectionTo { get { return _CorrectionTo; } set { if (Equals(_CorrectionTo, value)) return; _CorrectionTo = value; OnPropertyChanged("CorrectionTo"); } }
        private string _Email;
        [DataMember] public string Email { get { return _Email; } set { if (Equals(_Email, value)) return; _Email = value; OnPropertyChanged("Email"); } }
        private string _Pic;
        [DataMember] public string Pic { get { return _Pic; } set { if (Equals(_Pic, value)) return; _Pic = value; OnPropertyChanged("Pic"); } }
        private string _RequiredBy;
        [DataMember] public string RequiredBy { get { return _RequiredBy; } set { if (Equals(_RequiredBy, value)) return; _RequiredBy = value; OnPropertyChanged("RequiredBy"); } }
        /// <summary>
        /// isDelete is a byte rather than a bool, so it accepts 0 to 255. A new instance starts at
        /// 0, and setting 0 again raises nothing.
        /// </summary>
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
