/*
 * Describes a product type by code, name and an OnOff byte. Each setter compares with Equals,
 * stores a changed value and calls OnPropertyChanged with the property name.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class ProductType : EntityBase
    {
        private byte _OnOff;
        [DataMember] public byte OnOff { get { return _OnOff; } set { if (Equals(_OnOff, value)) return; _OnOff = value; OnPropertyChanged("OnOff"); } }
        /// <summary>
        /// ProductCode comparison is ordinal and case-sensitive, so changing only the letter case
        /// counts as a change.
        /// </summary>
        private string _ProductCode;
        [DataMember] public string ProductCode { get { return _ProductCode; } set { if (Equals(_ProductCode, value)) return; _ProductCode = value; OnPropertyChanged("ProductCode"); } }
        private string _ProductName;
        [DataMember] public string ProductName { get { return _ProductName; } set { if (Equals(_ProductName, value)) return; _ProductName = value; OnPropertyChanged("ProductName"); } }
    }
}
