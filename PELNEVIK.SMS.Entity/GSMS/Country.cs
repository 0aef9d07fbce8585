/*
 * Represents a country row with codes, name, the region it belongs to, a shipping rule,
 * TelCountryCode and a note, plus delete and audit fields. Each serialized property keeps a
 * private backing field and raises the inherited OnPropertyChanged only when object.Equals reports
 * the new value as different. RefID is read-only, is computed from the inherited ID and carries no
 * [DataMember], so it is left out of the data contract and calls no notification of its own.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    /// <summary>
    /// No Order is given on the DataMember attributes, so DataContractSerializer writes base-class
    /// members first and then these in alphabetical order. Declaration order here therefore does
    /// not set the serialized order.
    /// </summary>
    [Serializable]
    [DataContract]
    public class Country : EntityBase
    {
        private string _CountryCode;
        [DataMember] public string CountryCode { get { return _CountryCode; } set { if (Equals(_CountryCode, value)) return; _CountryCode = value; OnPropertyChanged("CountryCode"); } }
        private string _CountryName;
        [DataMember] public string CountryName { get { return _CountryName; } set { if (Equals(_CountryName, value)) return; _CountryName = value; OnPropertyChanged("CountryName"); } }
        private string _DigitCode3;
        [DataMember] public string DigitCode3 { get { return _DigitCode3; } set { if (Equals(_DigitCode3, value)) return; _DigitCode3 = value; OnPropertyChanged("DigitCode3"); } }
        /// <summary>
        /// RegionID, RegionCode and RegionName are separate copies. Assigning RegionID alone leaves
        /// the code and name unchanged and notifies only for RegionID.
        /// </summary>
        private Guid? _RegionID;
        [DataMember] public Guid? RegionID { get { return _RegionID; } set { if (Equals(_RegionID, value)) return; _RegionID = value; OnPropertyChanged("RegionID"); } }
        private string _RegionCode;
        [DataMember] public string RegionCode { get { return _RegionCode; } set { if (Equals(_RegionCode, value)) return; _RegionCode = value; OnPropertyChanged("RegionCode"); } }
        private string _RegionName;
        [DataMember] public string RegionName { get { return _RegionName; } set { if (Equals(_RegionName, value)) return; _RegionName = value; OnPropertyChanged("RegionName"); } }
        private string _ShippingRule;
        [DataMember] public string ShippingRule { get { return _ShippingRule; } set { if (Equals(_ShippingRule, value)) return; _ShippingRule = value; OnPropertyChanged("ShippingRule"); } }
        /// <summary>
        /// TelCountryCode is a string, so assigned text is kept exactly as given, leading zeros
        /// included.
        /// </summary>
        private string _TelCountryCode;
        [DataMember] public string TelCountryCode { get { return _TelCountryCode; } set { if (Equals(_TelCountryCode, value)) return; _TelCountryCode = value; OnPropertyChanged("TelCountryCode"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        /// <summary>Key the combos bind to: the row itself, as no shared standard data is kept.</summary>
        public Guid RefID { get { return ID; } }
        /// <summary>
        /// isDelete defaults to 0 on a new row, and any byte value is accepted without range
        /// checks.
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
