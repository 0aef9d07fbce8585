/*
 * Holds one record keyed by ID that pairs a GroupID Guid with a UserID Guid, alongside a UserCode
 * string, ComID and HeadID Guids, and creation and update audit fields. Each setter stores a value
 * and calls OnPropertyChanged only when the value differs from what is held. UserID and UserCode
 * are stored separately, so setting one leaves the other as it was. Equality and hashing rest on
 * ID alone, not on the GroupID and UserID pair.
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
    public partial class UserGroup : EntityBase
    {
        /// <summary>
        /// Starts as Guid.Empty; assigning Guid.Empty to a new instance is treated as no change and
        /// raises nothing.
        /// </summary>
        private Guid _GroupID;
        [DataMember]
        public virtual Guid GroupID
        {
            get
            {
                return _GroupID;
            }
            set
            {
                if (_GroupID != value)
                {
                    _GroupID = value;
                    OnPropertyChanged("GroupID");
                }
            }
        }

        /// <summary>
        /// Nothing here checks UserID against UserCode or GroupID; each is a separate stored value.
        /// </summary>
        private Guid _UserID;
        [DataMember]
        public virtual Guid UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    _UserID = value;
                    OnPropertyChanged("UserID");
                }
            }
        }

        /// <summary>
        /// Ordinal string comparison: changing the case of the code counts as a change and
        /// notifies.
        /// </summary>
        private string _UserCode;
        [DataMember]
        public virtual string UserCode
        {
            get
            {
                return _UserCode;
            }
            set
            {
                if (_UserCode != value)
                {
                    _UserCode = value;
                    OnPropertyChanged("UserCode");
                }
            }
        }

        /// <summary>
        /// Guid value comparison with a default of Guid.Empty, set independently of HeadID.
        /// </summary>
        private Guid _ComID;
        [DataMember]
        public virtual Guid ComID
        {
            get
            {
                return _ComID;
            }
            set
            {
                if (_ComID != value)
                {
                    _ComID = value;
                    OnPropertyChanged("ComID");
                }
            }
        }

        /// <summary>
        /// Like ComID, it starts as Guid.Empty and notifies only when a different Guid is assigned.
        /// </summary>
        private Guid _HeadID;
        [DataMember]
        public virtual Guid HeadID
        {
            get
            {
                return _HeadID;
            }
            set
            {
                if (_HeadID != value)
                {
                    _HeadID = value;
                    OnPropertyChanged("HeadID");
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
                // DateTime equality ignores Kind and compares ticks, so only a different instant
                // is stored.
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
                // Zero from Nullable.Compare means both null or the same date; any other result
                // stores the value and notifies.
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
            if (obj is UserGroup)
            {
                // Two records with the same GroupID and UserID but different IDs compare unequal,
                // so Equals does not detect a repeated pairing.
                return ID == ((UserGroup)obj).ID;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // Matches Equals by hashing ID only; records that repeat a GroupID and UserID pair
            // with different IDs will usually hash differently.
            return ID.GetHashCode();
        }

    }
}
