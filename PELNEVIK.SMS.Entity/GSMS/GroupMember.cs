/*
 * Links a contact to a group through two non-nullable Guids. Each starts at the Guid default, and
 * assigning a Guid equal to the stored one is skipped without notification.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class GroupMember : EntityBase
    {
        private Guid _ContactID;
        [DataMember] public Guid ContactID { get { return _ContactID; } set { if (Equals(_ContactID, value)) return; _ContactID = value; OnPropertyChanged("ContactID"); } }
        private Guid _GroupID;
        [DataMember] public Guid GroupID { get { return _GroupID; } set { if (Equals(_GroupID, value)) return; _GroupID = value; OnPropertyChanged("GroupID"); } }
    }
}
