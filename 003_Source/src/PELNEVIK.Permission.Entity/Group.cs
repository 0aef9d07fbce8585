/*
 * Defines a group entity with a code and a name on top of EntityBase's ID, which DataServiceKey
 * names as the key. Each setter raises PropertyChanged only when the new string differs in value
 * from the stored one.
 */
using System;
using System.Data.Services.Common;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Permission.Entity
{
    [Serializable]
    [DataServiceKey("ID")]
    public partial class Group : EntityBase
    {
        private string _GroupCode;
        [DataMember]
        public virtual string GroupCode
        {
            get { return _GroupCode; }
            set
            {
                if (_GroupCode != value)
                {
                    _GroupCode = value;
                    OnPropertyChanged("GroupCode");
                }
            }
        }

        private string _GroupName;
        [DataMember]
        public virtual string GroupName
        {
            get { return _GroupName; }
            set
            {
                if (_GroupName != value)
                {
                    _GroupName = value;
                    OnPropertyChanged("GroupName");
                }
            }
        }
    }
}
