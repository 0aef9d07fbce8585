/*
 * Holds one contact's name, title, Direct, Ext, Phone, Fax and Email strings and a nullable byte
 * flag as a change-notifying data contract. Every property stores into a private field, and only
 * when object.Equals says the new value differs does it assign it and call the inherited
 * OnPropertyChanged with the property's name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// Only the [DataMember] properties travel through DataContractSerializer, which writes them
    /// through their setters. A deserialized value that differs from the field default therefore
    /// also raises its notification.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ContactDetail : EntityBase
    {
        private Guid _ContactID;
        [DataMember] public Guid ContactID { get { return _ContactID; } set { if (Equals(_ContactID, value)) return; _ContactID = value; OnPropertyChanged("ContactID"); } }
        private string _FullName;
        [DataMember] public string FullName { get { return _FullName; } set { if (Equals(_FullName, value)) return; _FullName = value; OnPropertyChanged("FullName"); } }
        private string _Title;
        [DataMember] public string Title { get { return _Title; } set { if (Equals(_Title, value)) return; _Title = value; OnPropertyChanged("Title"); } }
        private string _Direct;
        [DataMember] public string Direct { get { return _Direct; } set { if (Equals(_Direct, value)) return; _Direct = value; OnPropertyChanged("Direct"); } }
        private string _Ext;
        [DataMember] public string Ext { get { return _Ext; } set { if (Equals(_Ext, value)) return; _Ext = value; OnPropertyChanged("Ext"); } }
        private string _Phone;
        [DataMember] public string Phone { get { return _Phone; } set { if (Equals(_Phone, value)) return; _Phone = value; OnPropertyChanged("Phone"); } }
        private string _Fax;
        [DataMember] public string Fax { get { return _Fax; } set { if (Equals(_Fax, value)) return; _Fax = value; OnPropertyChanged("Fax"); } }
        private string _Email;
        [DataMember] public string Email { get { return _Email; } set { if (Equals(_Email, value)) return; _Email = value; OnPropertyChanged("Email"); } }
        /// <summary>
        /// Nullable, so null is a third state besides any byte. Setting null on a new instance
        /// raises nothing because the field already holds null.
        /// </summary>
        private byte? _isPrimaryContact;
        [DataMember] public byte? isPrimaryContact { get { return _isPrimaryContact; } set { if (Equals(_isPrimaryContact, value)) return; _isPrimaryContact = value; OnPropertyChanged("isPrimaryContact"); } }
    }
}
