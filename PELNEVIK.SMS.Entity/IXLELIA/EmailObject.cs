/*
 * Holds a nullable byte EmailType and an int isVisible flag. Setters store changed values and call
 * OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class EmailObject : EntityBase
    {
        /// <summary>
        /// EmailType here is a byte?, while the EmailType class uses an int code.
        /// </summary>
        private byte? _EmailType;
        [DataMember] public byte? EmailType { get { return _EmailType; } set { if (Equals(_EmailType, value)) return; _EmailType = value; OnPropertyChanged("EmailType"); } }
        private int _isVisible;
        [DataMember] public int isVisible { get { return _isVisible; } set { if (Equals(_isVisible, value)) return; _isVisible = value; OnPropertyChanged("isVisible"); } }
    }
}
