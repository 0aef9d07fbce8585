/*
 * Records one entry against a contact: its ContactID, a byte Action, notes, a delete flag and who
 * created or last updated it and when. Every property follows one pattern: compare with
 * object.Equals, return early when equal, otherwise store the value and raise OnPropertyChanged
 * under the property's name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ContactHistory : EntityBase
    {
        private Guid _ContactID;
        [DataMember] public Guid ContactID { get { return _ContactID; } set { if (Equals(_ContactID, value)) return; _ContactID = value; OnPropertyChanged("ContactID"); } }
        /// <summary>
        /// Action is a non-nullable byte, so an unset entry reads 0, and any value from 0 to 255 is
        /// accepted without checks.
        /// </summary>
        private byte _Action;
        [DataMember] public byte Action { get { return _Action; } set { if (Equals(_Action, value)) return; _Action = value; OnPropertyChanged("Action"); } }
        private string _Notes;
        [DataMember] public string Notes { get { return _Notes; } set { if (Equals(_Notes, value)) return; _Notes = value; OnPropertyChanged("Notes"); } }
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        /// <summary>
        /// Nothing here fills these stamps; they hold whatever a caller assigns. Null compares
        /// equal to null, so clearing an already null stamp raises no notification.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
