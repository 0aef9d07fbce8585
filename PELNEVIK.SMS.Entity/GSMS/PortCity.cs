/*
 * Represents a port as a data-contract entity, with its country reference, air and sea flags,
 * shipping rule, note, soft-delete flag and audit fields. The country is held as CountryID and
 * also as CountryCode and CountryName. The class does not keep these three in step, so each is set
 * on its own.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class PortCity : EntityBase
    {
        private string _PortCode;
        [DataMember] public string PortCode { get { return _PortCode; } set { if (Equals(_PortCode, value)) return; _PortCode = value; OnPropertyChanged("PortCode"); } }
        private string _PortName;
        [DataMember] public string PortName { get { return _PortName; } set { if (Equals(_PortName, value)) return; _PortName = value; OnPropertyChanged("PortName"); } }
        private Guid? _CountryID;
        [DataMember] public Guid? CountryID { get { return _CountryID; } set { if (Equals(_CountryID, value)) return; _CountryID = value; OnPropertyChanged("CountryID"); } }
        private string _CountryCode;
        [DataMember] public string CountryCode { get { return _CountryCode; } set { if (Equals(_CountryCode, value)) return; _CountryCode = value; OnPropertyChanged("CountryCode"); } }
        private string _CountryName;
        [DataMember] public string CountryName { get { return _CountryName; } set { if (Equals(_CountryName, value)) return; _CountryName = value; OnPropertyChanged("CountryName"); } }
        /// <summary>
        /// IsAir and IsSea are nullable bytes, so null, 0 and 1 are three distinct states, and
        /// assigning null over 0 does raise a notification.
        /// </summary>
        private byte? _IsAir;
        [DataMember] public byte? IsAir { get { return _IsAir; } set { if (Equals(_IsAir, value)) return; _IsAir = value; OnPropertyChanged("IsAir"); } }
        private byte? _IsSea;
        [DataMember] public byte? IsSea { get { return _IsSea; } set { if (Equals(_IsSea, value)) return; _IsSea = value; OnPropertyChanged("IsSea"); } }
        /// <summary>
        /// ShippingRule and Note are compared ordinally, so a change in letter case alone still
        /// counts as a change and notifies.
        /// </summary>
        private string _ShippingRule;
        [DataMember] public string ShippingRule { get { return _ShippingRule; } set { if (Equals(_ShippingRule, value)) return; _ShippingRule = value; OnPropertyChanged("ShippingRule"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
        /// <summary>
        /// isDelete is non-nullable, so a new instance starts at 0 and setting 0 on it raises
        /// nothing. Unlike IsAir, it cannot express an unknown state.
        /// </summary>
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        /// <summary>
        /// Reassigning an equal DateCreate or DateUpdate, even with a different DateTimeKind,
        /// leaves the stored value untouched because DateTime equality compares ticks only.
        /// </summary>
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
