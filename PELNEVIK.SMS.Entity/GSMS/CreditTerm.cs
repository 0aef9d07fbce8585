/*
 * Defines a credit term by code, a byte Duration and a note, plus delete and audit fields, with
 * RefID exposing the inherited ID as a read-only key that is not serialized. Each serialized
 * setter skips values that object.Equals finds equal; otherwise it stores the value and calls
 * OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class CreditTerm : EntityBase
    {
        private string _CreditTermCode;
        [DataMember] public string CreditTermCode { get { return _CreditTermCode; } set { if (Equals(_CreditTermCode, value)) return; _CreditTermCode = value; OnPropertyChanged("CreditTermCode"); } }
        /// <summary>
        /// Duration is a byte, so it holds 0 to 255. An int cast into it wraps in an unchecked
        /// context, for example (byte)300 gives 44, and nothing here rejects such a value.
        /// </summary>
        private byte _Duration;
        [DataMember] public byte Duration { get { return _Duration; } set { if (Equals(_Duration, value)) return; _Duration = value; OnPropertyChanged("Duration"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        /// <summary>Key the combos bind to: the row itself, as no shared standard data is kept.</summary>
        public Guid RefID { get { return ID; } }
        /// <summary>
        /// isDelete starts at 0 and, like the other setters, notifies only on a real change.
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
