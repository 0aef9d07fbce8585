/*
 * Serializable profile configuration record built on EntityBase. Each property keeps a private
 * backing field, and its setter returns early when the new value equals the stored one, otherwise
 * stores it and calls OnPropertyChanged with the property's name, so repeated equal assignments
 * report nothing. Strings compare by content and the nullable Guid and byte members use lifted
 * equality, so assigning null over null is also a no-op.
 */
using System;
using System.Runtime.Serialization;

namespace PELNEVIK.Libs.Entity
{
    [Serializable()]
    public class ProfileConfigBase : EntityBase
    {
        /// <summary>
        /// Field names differ from property names in places, such as _HeadId behind HeadID and
        /// _IxleliaOnly behind IXLELIAOnly; the string passed to OnPropertyChanged follows the
        /// property, not the field.
        /// </summary>
        private string _TypeConfig;
        private string _Name;
        private Guid _HeadId;
        private string _Descriptions;
        private Guid? _ComId;
        private byte? _CompanyOnly;
        private byte? _IxleliaOnly;
        private string _TypeCode;

        [DataMember]
        public virtual string TypeConfig
        {
            get { return _TypeConfig; }
            set
            {
                if (_TypeConfig == value)
                {
                    return;
                }
                _TypeConfig = value;
                // The name is a literal string, so renaming a property needs the matching string
                // changed by hand.
                OnPropertyChanged("TypeConfig");
            }
        }

        [DataMember]
        public virtual string Name
        {
            get { return _Name; }
            set
            {
                if (_Name == value)
                {
                    return;
                }
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public virtual Guid HeadID
        {
            get { return _HeadId; }
            set
            {
                if (_HeadId == value) return;
                _HeadId = value;
                OnPropertyChanged("HeadID");
            }
        }


        [DataMember]
        public virtual string Descriptions
        {
            get { return _Descriptions; }
            set
            {
                if (_Descriptions == value)
                {
                    return;
                }
                _Descriptions = value;
                OnPropertyChanged("Descriptions");
            }
        }

        [DataMember]
        public virtual Guid? ComID
        {
            get { return _ComId; }
            set
            {
                // With lifted equality null equals null and a Guid never equals null, so switching
                // between null and a value always raises a notification.
                if (_ComId == value)
                {
                    return;
                }
                _ComId = value;
                OnPropertyChanged("ComID");
            }
        }

        [DataMember]
        public virtual byte? CompanyOnly
        {
            get { return _CompanyOnly; }
            set
            {
                if (_CompanyOnly == value)
                {
                    return;
                }
                _CompanyOnly = value;
                OnPropertyChanged("CompanyOnly");
            }
        }

        [DataMember]
        public virtual byte? IXLELIAOnly
        {
            get { return _IxleliaOnly; }
            set
            {
                if (_IxleliaOnly == value)
                {
                    return;
                }
                _IxleliaOnly = value;
                OnPropertyChanged("IXLELIAOnly");
            }
        }

        [DataMember]
        public virtual string TypeCode
        {
            get { return _TypeCode; }
            set
            {
                if (_TypeCode == value)
                {
                    return;
                }
                _TypeCode = value;
                OnPropertyChanged("TypeCode");
            }
        }
    }
}
