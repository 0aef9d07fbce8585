/*
 * Holds one entry keyed by a nullable HBLID, with Cargo, DescOfGood, Container, ContSize, ContType
 * and ContTypeName text, plus EmptyCtr, TotalPkg and isMultiCont values. Each setter stores the
 * value and calls OnPropertyChanged only when the new value differs from the stored one.
 * Repeatedly assigning the same value is therefore silent.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HBLDetail : EntityBase
    {
        private string _Cargo;
        [DataMember] public string Cargo { get { return _Cargo; } set { if (Equals(_Cargo, value)) return; _Cargo = value; OnPropertyChanged("Cargo"); } }
        private string _ContSize;
        [DataMember] public string ContSize { get { return _ContSize; } set { if (Equals(_ContSize, value)) return; _ContSize = value; OnPropertyChanged("ContSize"); } }
        private string _ContType;
        [DataMember] public string ContType { get { return _ContType; } set { if (Equals(_ContType, value)) return; _ContType = value; OnPropertyChanged("ContType"); } }
        private string _ContTypeName;
        [DataMember] public string ContTypeName { get { return _ContTypeName; } set { if (Equals(_ContTypeName, value)) return; _ContTypeName = value; OnPropertyChanged("ContTypeName"); } }
        private string _Container;
        [DataMember] public string Container { get { return _Container; } set { if (Equals(_Container, value)) return; _Container = value; OnPropertyChanged("Container"); } }
        private string _DescOfGood;
        [DataMember] public string DescOfGood { get { return _DescOfGood; } set { if (Equals(_DescOfGood, value)) return; _DescOfGood = value; OnPropertyChanged("DescOfGood"); } }
        /// <summary>
        /// EmptyCtr is a byte?, so it holds null or a value from 0 to 255, and an int must be cast
        /// before it can be assigned.
        /// </summary>
        private byte? _EmptyCtr;
        [DataMember] public byte? EmptyCtr { get { return _EmptyCtr; } set { if (Equals(_EmptyCtr, value)) return; _EmptyCtr = value; OnPropertyChanged("EmptyCtr"); } }
        private Guid? _HBLID;
        [DataMember] public Guid? HBLID { get { return _HBLID; } set { if (Equals(_HBLID, value)) return; _HBLID = value; OnPropertyChanged("HBLID"); } }
        private decimal? _TotalPkg;
        [DataMember] public decimal? TotalPkg { get { return _TotalPkg; } set { if (Equals(_TotalPkg, value)) return; _TotalPkg = value; OnPropertyChanged("TotalPkg"); } }
        /// <summary>
        /// isMultiCont is a non-nullable int that starts at 0. Assigning 0 to a new instance
        /// matches the field and raises no notification, while assigning 1 does.
        /// </summary>
        private int _isMultiCont;
        [DataMember] public int isMultiCont { get { return _isMultiCont; } set { if (Equals(_isMultiCont, value)) return; _isMultiCont = value; OnPropertyChanged("isMultiCont"); } }
    }
}
