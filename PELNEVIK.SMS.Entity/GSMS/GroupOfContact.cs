/*
 * Stores a contact group's code, name, note and audit fields. It uses the same setters as the
 * other entities here: skip an equal value, otherwise store it and then notify.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class GroupOfContact : EntityBase
    {
        private string _GroupCode;
        [DataMember] public string GroupCode { get { return _GroupCode; } set { if (Equals(_GroupCode, value)) return; _GroupCode = value; OnPropertyChanged("GroupCode"); } }
        private string _GroupName;
        [DataMember] public string GroupName { get { return _GroupName; } set { if (Equals(_GroupName, value)) return; _GroupName = value; OnPropertyChanged("GroupName"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        /// <summary>
        /// Unlike the byte? isDelete on FreightBilling, this isDelete is a plain byte, so it starts
        /// at 0 and cannot be null. Setting 0 on a new instance does nothing and raises no
        /// notification.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        /// <summary>
        /// UserCreate, UserUpdate, DateCreate and DateUpdate are plain settable values. Nothing in
        /// this class stamps them when other properties change, so they hold only what is assigned.
        /// </summary>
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
