/*
 * Holds one cash book record: a code, a name, a note, a byte delete marker and four audit
 * properties. Each setter returns early when Equals finds the incoming value equal to the stored
 * one. Otherwise it writes the backing field and then calls the inherited OnPropertyChanged with
 * the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class CashBook : EntityBase
    {
        private string _CashBookCode;
        [DataMember] public string CashBookCode { get { return _CashBookCode; } set { if (Equals(_CashBookCode, value)) return; _CashBookCode = value; OnPropertyChanged("CashBookCode"); } }
        private string _CashBookName;
        [DataMember] public string CashBookName { get { return _CashBookName; } set { if (Equals(_CashBookName, value)) return; _CashBookName = value; OnPropertyChanged("CashBookName"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        private byte _isDelete;
        /// <summary>
        /// The delete marker is a non-nullable byte that defaults to 0. Setting it to 0 on a new
        /// instance is a no-op that sends no notification.
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        /// <summary>
        /// The audit dates are nullable and are set only by the caller. Writing CashBookCode or any
        /// other property leaves them unchanged.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
