/*
 * Holds one service code entry: SerCode, SerName and Note strings, an isDelete byte, and user and
 * date fields for creation and update, all as data-contract properties. Each setter skips
 * unchanged values and otherwise stores the new value and raises OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ServiceCode : EntityBase
    {
        /// <summary>
        /// SerCode comparison is ordinal and case-sensitive, so changing only its letter case
        /// counts as a change and notifies.
        /// </summary>
        private string _SerCode;
        [DataMember] public string SerCode { get { return _SerCode; } set { if (Equals(_SerCode, value)) return; _SerCode = value; OnPropertyChanged("SerCode"); } }
        private string _SerName;
        [DataMember] public string SerName { get { return _SerName; } set { if (Equals(_SerName, value)) return; _SerName = value; OnPropertyChanged("SerName"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        /// <summary>
        /// DateCreate and DateUpdate are nullable and default to null. This class never sets them
        /// itself, so they hold whatever the caller last assigned.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
