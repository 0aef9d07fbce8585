/*
 * Holds one charge record with a code, three name variants, a note, a byte delete marker and audit
 * data. Every property stores its value in a private field, and its setter calls the inherited
 * OnPropertyChanged only after a value that differs has been written. The four name and code
 * strings are independent, so setting ChargeName does not fill LocalName or ShortName.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ChargeCost : EntityBase
    {
        private string _ChargeCode;
        /// <summary>
        /// String comparison is ordinal and case-sensitive, so changing "ab" to "AB" stores the new
        /// value and notifies. A null value and an empty string count as different values as well.
        /// </summary>
        [DataMember] public string ChargeCode { get { return _ChargeCode; } set { if (Equals(_ChargeCode, value)) return; _ChargeCode = value; OnPropertyChanged("ChargeCode"); } }
        private string _ChargeName;
        [DataMember] public string ChargeName { get { return _ChargeName; } set { if (Equals(_ChargeName, value)) return; _ChargeName = value; OnPropertyChanged("ChargeName"); } }
        private string _LocalName;
        [DataMember] public string LocalName { get { return _LocalName; } set { if (Equals(_LocalName, value)) return; _LocalName = value; OnPropertyChanged("LocalName"); } }
        private string _ShortName;
        [DataMember] public string ShortName { get { return _ShortName; } set { if (Equals(_ShortName, value)) return; _ShortName = value; OnPropertyChanged("ShortName"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        private byte _isDelete;
        /// <summary>
        /// This is a plain byte starting at 0, not a nullable one. Unlike the string properties, it
        /// can never be null.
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
        /// DateUpdate is compared by ticks only. A value that differs from the stored one only in
        /// DateTime.Kind is treated as equal and is not stored.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
