/*
 * Stores a company record: name, address, business scope, contact name and email, domain, email, a
 * HeadQuarter Guid, product type, a byte status and telephone. Each setter compares the new value
 * with Equals, returns when it matches, and otherwise stores it and calls OnPropertyChanged with
 * the property's name. As a result there is one notification per actual change.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class Company : EntityBase
    {
        private string _CompanyName;
        [DataMember] public string CompanyName { get { return _CompanyName; } set { if (Equals(_CompanyName, value)) return; _CompanyName = value; OnPropertyChanged("CompanyName"); } }
        private string _Address;
        [DataMember] public string Address { get { return _Address; } set { if (Equals(_Address, value)) return; _Address = value; OnPropertyChanged("Address"); } }
        private string _BusinessScope;
        [DataMember] public string BusinessScope { get { return _BusinessScope; } set { if (Equals(_BusinessScope, value)) return; _BusinessScope = value; OnPropertyChanged("BusinessScope"); } }
        private string _ContactEmail;
        [DataMember] public string ContactEmail { get { return _ContactEmail; } set { if (Equals(_ContactEmail, value)) return; _ContactEmail = value; OnPropertyChanged("ContactEmail"); } }
        private string _ContactName;
        [DataMember] public string ContactName { get { return _ContactName; } set { if (Equals(_ContactName, value)) return; _ContactName = value; OnPropertyChanged("ContactName"); } }
        private string _Domain;
        [DataMember] public string Domain { get { return _Domain; } set { if (Equals(_Domain, value)) return; _Domain = value; OnPropertyChanged("Domain"); } }
        private string _Email;
        [DataMember] public string Email { get { return _Email; } set { if (Equals(_Email, value)) return; _Email = value; OnPropertyChanged("Email"); } }
        /// <summary>
        /// HeadQuarter is a non-nullable Guid, unlike the Guid? IDs used elsewhere, so it always
        /// holds a value and cannot be null.
        /// </summary>
        private Guid _HeadQuarter;
        [DataMember] public Guid HeadQuarter { get { return _HeadQuarter; } set { if (Equals(_HeadQuarter, value)) return; _HeadQuarter = value; OnPropertyChanged("HeadQuarter"); } }
        /// <summary>
        /// The property name ProducType, its field and its notification string share one spelling.
        /// The data-contract member name also comes from the property name, so renaming the
        /// property changes the serialized name, and the notification string must change with it.
        /// </summary>
        private string _ProducType;
        [DataMember] public string ProducType { get { return _ProducType; } set { if (Equals(_ProducType, value)) return; _ProducType = value; OnPropertyChanged("ProducType"); } }
        /// <summary>
        /// Status is a byte, and no values for it are defined in this class.
        /// </summary>
        private byte _Status;
        [DataMember] public byte Status { get { return _Status; } set { if (Equals(_Status, value)) return; _Status = value; OnPropertyChanged("Status"); } }
        private string _Tel;
        [DataMember] public string Tel { get { return _Tel; } set { if (Equals(_Tel, value)) return; _Tel = value; OnPropertyChanged("Tel"); } }
    }
}
