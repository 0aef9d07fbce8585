/*
 * Holds one record keyed by ID with a name, a GroupObjectID Guid, and twenty optional byte values
 * F1 through F20, each stored and change-notified independently of the others. Every setter
 * compares the incoming value with the stored one, and only on a difference stores it and calls
 * OnPropertyChanged with a string literal that must match the property name for listeners that
 * bind by name. Nothing relates the F values to one another or to ObjectName; setting one never
 * touches another. Equality and hash code use ID only, so two instances with the same ID but
 * different F values are equal.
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
    public partial class ObjectInfo : EntityBase
    {
        private string _ObjectName;
        [DataMember]
        public virtual string ObjectName
        {
            get
            {
                return _ObjectName;
            }
            set
            {
                // Ordinal comparison of strings; replacing null with an empty name counts as a
                // change and notifies.
                if (_ObjectName != value)
                {
                    _ObjectName = value;
                    OnPropertyChanged("ObjectName");
                }
            }
        }

        /// <summary>
        /// Starts as Guid.Empty; as a value type it can never be null, so an unset link reads as
        /// Guid.Empty.
        /// </summary>
        private Guid _GroupObjectID;
        [DataMember]
        public virtual Guid GroupObjectID
        {
            get
            {
                return _GroupObjectID;
            }
            set
            {
                if (_GroupObjectID != value)
                {
                    _GroupObjectID = value;
                    OnPropertyChanged("GroupObjectID");
                }
            }
        }

        /// <summary>
        /// Each F value is a nullable byte, either null or 0 to 255, and null and 0 are distinct:
        /// changing null to 0 stores 0 and notifies.
        /// </summary>
        private Byte? _F1;
        [DataMember]
        public virtual Byte? F1
        {
            get
            {
                return _F1;
            }
            set
            {
                // Lifted != on Byte? treats null and null as equal, null and 5 as unequal, and 5
                // and 5 as equal, so only a real change reaches OnPropertyChanged.
                if (_F1 != value)
                {
                    _F1 = value;
                    OnPropertyChanged("F1");
                }
            }
        }

        /// <summary>
        /// Uses the same nullable byte pattern as F1; the stored value is independent of every
        /// other F property.
        /// </summary>
        private Byte? _F2;
        [DataMember]
        public virtual Byte? F2
        {
            get
            {
                return _F2;
            }
            set
            {
                if (_F2 != value)
                {
                    _F2 = value;
                    // The literal must stay "F2"; if it drifts from the property name, listeners
                    // watching F2 miss the change.
                    OnPropertyChanged("F2");
                }
            }
        }

        private Byte? _F3;
        [DataMember]
        public virtual Byte? F3
        {
            get
            {
                return _F3;
            }
            set
            {
                // Assigning the current value again, for example 7 after 7, leaves the field
                // untouched and raises nothing.
                if (_F3 != value)
                {
                    _F3 = value;
                    OnPropertyChanged("F3");
                }
            }
        }

        private Byte? _F4;
        [DataMember]
        public virtual Byte? F4
        {
            get
            {
                return _F4;
            }
            set
            {
                if (_F4 != value)
                {
                    _F4 = value;
                    OnPropertyChanged("F4");
                }
            }
        }

        private Byte? _F5;
        [DataMember]
        public virtual Byte? F5
        {
            get
            {
                return _F5;
            }
            set
            {
                // Clearing back to null from a value such as 3 counts as a change and raises a
                // notification for F5.
                if (_F5 != value)
                {
                    _F5 = value;
                    OnPropertyChanged("F5");
                }
            }
        }

        private Byte? _F6;
        [DataMember]
        public virtual Byte? F6
        {
            get
            {
                return _F6;
            }
            set
            {
                if (_F6 != value)
                {
                    _F6 = value;
                    OnPropertyChanged("F6");
                }
            }
        }

        private Byte? _F7;
        [DataMember]
        public virtual Byte? F7
        {
            get
            {
                return _F7;
            }
            set
            {
                // Comparison happens before assignment, so a listener called from
                // OnPropertyChanged already sees the new F7 value.
                if (_F7 != value)
                {
                    _F7 = value;
                    OnPropertyChanged("F7");
                }
            }
        }

        private Byte? _F8;
        [DataMember]
        public virtual Byte? F8
        {
            get
            {
                return _F8;
            }
            set
            {
                if (_F8 != value)
                {
                    _F8 = value;
                    OnPropertyChanged("F8");
                }
            }
        }

        private Byte? _F9;
        [DataMember]
        public virtual Byte? F9
        {
            get
            {
                return _F9;
            }
            set
            {
                if (_F9 != value)
                {
                    _F9 = value;
                    OnPropertyChanged("F9");
                }
            }
        }

        private Byte? _F10;
        [DataMember]
        public virtual Byte? F10
        {
            get
            {
                return _F10;
            }
            set
            {
                // Same check as the others: an equal byte or null against null skips both the
                // store and the notification.
                if (_F10 != value)
                {
                    _F10 = value;
                    OnPropertyChanged("F10");
                }
            }
        }

        private Byte? _F11;
        [DataMember]
        public virtual Byte? F11
        {
            get
            {
                return _F11;
            }
            set
            {
                if (_F11 != value)
                {
                    _F11 = value;
                    OnPropertyChanged("F11");
                }
            }
        }

        private Byte? _F12;
        [DataMember]
        public virtual Byte? F12
        {
            get
            {
                return _F12;
            }
            set
            {
                // A byte outside 0 to 255 cannot reach this setter, because the type limits the
                // range at compile time.
                if (_F12 != value)
                {
                    _F12 = value;
                    OnPropertyChanged("F12");
                }
            }
        }

        private Byte? _F13;
        [DataMember]
        public virtual Byte? F13
        {
            get
            {
                return _F13;
            }
            set
            {
                if (_F13 != value)
                {
                    _F13 = value;
                    OnPropertyChanged("F13");
                }
            }
        }

        private Byte? _F14;
        [DataMember]
        public virtual Byte? F14
        {
            get
            {
                return _F14;
            }
            set
            {
                if (_F14 != value)
                {
                    _F14 = value;
                    OnPropertyChanged("F14");
                }
            }
        }

        private Byte? _F15;
        [DataMember]
        public virtual Byte? F15
        {
            get
            {
                return _F15;
            }
            set
            {
                // Only F15 is stored and reported here; no other F value or the name changes as a
                // result.
                if (_F15 != value)
                {
                    _F15 = value;
                    OnPropertyChanged("F15");
                }
            }
        }

        private Byte? _F16;
        [DataMember]
        public virtual Byte? F16
        {
            get
            {
                return _F16;
            }
            set
            {
                if (_F16 != value)
                {
                    _F16 = value;
                    OnPropertyChanged("F16");
                }
            }
        }

        private Byte? _F17;
        [DataMember]
        public virtual Byte? F17
        {
            get
            {
                return _F17;
            }
            set
            {
                // Null-to-null assignments are common when clearing a form, and they raise nothing
                // because the lifted operator treats them as equal.
                if (_F17 != value)
                {
                    _F17 = value;
                    OnPropertyChanged("F17");
                }
            }
        }

        private Byte? _F18;
        [DataMember]
        public virtual Byte? F18
        {
            get
            {
                return _F18;
            }
            set
            {
                if (_F18 != value)
                {
                    _F18 = value;
                    OnPropertyChanged("F18");
                }
            }
        }

        private Byte? _F19;
        [DataMember]
        public virtual Byte? F19
        {
            get
            {
                return _F19;
            }
            set
            {
                if (_F19 != value)
                {
                    _F19 = value;
                    OnPropertyChanged("F19");
                }
            }
        }

        private Byte? _F20;
        [DataMember]
        public virtual Byte? F20
        {
            get
            {
                return _F20;
            }
            set
            {
                // F20 is the last of the twenty F properties and follows the same change-only
                // rule.
                if (_F20 != value)
                {
                    _F20 = value;
                    OnPropertyChanged("F20");
                }
            }
        }

         public override bool Equals(object obj)
        {
            if (obj == this) return true;
            if (obj == null) return false;
            // The is test admits subclasses, and only ID is compared, so instances differing in
            // any F value still match when their IDs agree.
            if (obj is ObjectInfo)
            {
                return ID == ((ObjectInfo)obj).ID;
            }
            return false;
        }

        public override int GetHashCode()
        {
            // The hash code follows Equals by using ID alone, so editing F values while the object
            // sits in a set is harmless, but changing ID is not.
            return ID.GetHashCode();
        }

    }
}
