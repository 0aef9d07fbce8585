/*
 * Describes a VAT entry with a code, a decimal rate, a Define byte, a note, an isDelete byte, and
 * who created or updated it and when. Each setter skips unchanged values and otherwise stores the
 * value and calls OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class VAT : EntityBase
    {
        private string _VATCode;
        [DataMember] public string VATCode { get { return _VATCode; } set { if (Equals(_VATCode, value)) return; _VATCode = value; OnPropertyChanged("VATCode"); } }
        /// <summary>
        /// VatRate is non-nullable, so a new VAT holds 0 until set. Assigning 0 at that point calls
        /// nothing, because Equals finds no change.
        /// </summary>
        private decimal _VatRate;
        [DataMember] public decimal VatRate { get { return _VatRate; } set { if (Equals(_VatRate, value)) return; _VatRate = value; OnPropertyChanged("VatRate"); } }
        private byte _Define;
        [DataMember] public byte Define { get { return _Define; } set { if (Equals(_Define, value)) return; _Define = value; OnPropertyChanged("Define"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        /// <summary>
        /// isDelete is a byte rather than a bool, so any of 256 values can be stored. The class
        /// itself gives none of them a meaning.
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
