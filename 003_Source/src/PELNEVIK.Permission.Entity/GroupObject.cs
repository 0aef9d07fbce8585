/*
 * Holds one group-object record keyed by ID, with a code, a name, and who created or last updated
 * it and when. Each property setter stores a new value only when it differs from the current one,
 * and only then calls OnPropertyChanged with the property's name, so assigning the same value
 * twice raises just one notification. Equality and hashing use ID alone, so two instances with
 * equal IDs but different codes count as the same entity in sets and dictionaries.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using PELNEVIK.Libs.Entity;
using System.Data.Services.Providers;
using System.Data.Services.Client;
using System.Data.Services.Common;
using System.Linq.Expressions;

namespace PELNEVIK.Permission.Entity
{
    [Serializable]
    [DataServiceKey("ID")]
    public partial class GroupObject : EntityBase
    {
        private string _GroupObjectCode;
        [DataMember]
        public virtual string GroupObjectCode
        {
            get
            {
                return _GroupObjectCode;
            }
            set
            {
                // String != compares contents ordinally, so a new string with the same characters
                // raises nothing, while changing null to an empty string does raise a
                // notification.
                if (_GroupObjectCode != value)
                {
                    _GroupObjectCode = value;
                    OnPropertyChanged("GroupObjectCode");
                }
            }
        }

        private string _GroupObjectName;
        [DataMember]
        public virtual string GroupObjectName
        {
            get
            {
                return _GroupObjectName;
            }
            set
            {
                if (_GroupObjectName != value)
                {
                    _GroupObjectName = value;
                    OnPropertyChanged("GroupObjectName");
                }
            }
        }

        private string _UserCreate;
        [DataMember]
        public virtual string UserCreate
        {
            get
            {
                return _UserCreate;
            }
            set
            {
                if (_UserCreate != value)
                {
                    _UserCreate = value;
                    OnPropertyChanged("UserCreate");
                }
            }
        }

        private DateTime _DateCreate;
        [DataMember]
        public virtual DateTime DateCreate
        {
            get
            {
                return _DateCreate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind
                // (local against UTC at the same tick count) is treated as unchanged and is not
                // stored.
                if (_DateCreate != value)
                {
                    _DateCreate = value;
                    OnPropertyChanged("DateCreate");
                }
            }
        }

        private string _UserUpdate;
        [DataMember]
        public virtual string UserUpdate
        {
            get
            {
                return _UserUpdate;
            }
            set
            {
                if (_UserUpdate != value)
                {
                    _UserUpdate = value;
                    OnPropertyChanged("UserUpdate");
                }
            }
        }

        /// <summary>
        /// Null here means no update has been recorded, whereas DateCreate cannot be null and holds
        /// DateTime.MinValue until it is set.
        /// </summary>
        private DateTime? _DateUpdate;
        [DataMember]
        public virtual DateTime? DateUpdate
        {
            get
            {
                return _DateUpdate;
            }
            set
            {
                // Nullable.Compare returns 0 when both are null or both hold equal dates, so null
                // to null is no change, while null to a date or a date to null stores the value
                // and notifies.
                if (Nullable.Compare<DateTime>(_DateUpdate, value) != 0)
                {
                    _DateUpdate = value;
                    OnPropertyChanged("DateUpdate");
                }
            }
        }

         public override bool Equals(object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            // The is test also accepts subclasses, so a derived instance with the same ID compares
            // equal to this one.
            if (obj is GroupObject)
            {
                return ID == ((GroupObject)obj).ID;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Hashes ID only, to match Equals; changing ID while the object is in a hash set or is
            // a dictionary key leaves it under its old hash.
            return ID.GetHashCode();
        }

    }
}
