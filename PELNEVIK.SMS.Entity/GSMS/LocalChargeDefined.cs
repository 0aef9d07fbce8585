/*
 * Links a local charge definition to a contact through the contact's code, Guid and name, plus an
 * isAgent byte, each exposed as a change-notifying data member.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class LocalChargeDefined : EntityBase
    {
        private string _ContactCode;
        [DataMember] public string ContactCode { get { return _ContactCode; } set { if (Equals(_ContactCode, value)) return; _ContactCode = value; OnPropertyChanged("ContactCode"); } }
        private Guid? _ContactID;
        [DataMember] public Guid? ContactID { get { return _ContactID; } set { if (Equals(_ContactID, value)) return; _ContactID = value; OnPropertyChanged("ContactID"); } }
        private string _ContactName;
        [DataMember] public string ContactName { get { return _ContactName; } set { if (Equals(_ContactName, value)) return; _ContactName = value; OnPropertyChanged("ContactName"); } }
        /// <summary>
        /// isAgent is a byte, not a bool, so any value from 0 to 255 is accepted, and the setter
        /// suppresses notification only when the same byte is assigned again.
        /// </summary>
        private byte _isAgent;
        [DataMember] public byte isAgent { get { return _isAgent; } set { if (Equals(_isAgent, value)) return; _isAgent = value; OnPropertyChanged("isAgent"); } }
    }
}
