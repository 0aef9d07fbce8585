/*
 * Holds one charge row: FeeCode, CurrCode, ChargePer, Quantites text, a nullable UnitPrice, a
 * nullable FrtTerm and an isShow byte. Each setter stores a value and calls OnPropertyChanged only
 * when it differs from the current one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HBLFrtShow : EntityBase
    {
        private string _ChargePer;
        [DataMember] public string ChargePer { get { return _ChargePer; } set { if (Equals(_ChargePer, value)) return; _ChargePer = value; OnPropertyChanged("ChargePer"); } }
        private string _CurrCode;
        [DataMember] public string CurrCode { get { return _CurrCode; } set { if (Equals(_CurrCode, value)) return; _CurrCode = value; OnPropertyChanged("CurrCode"); } }
        private string _FeeCode;
        [DataMember] public string FeeCode { get { return _FeeCode; } set { if (Equals(_FeeCode, value)) return; _FeeCode = value; OnPropertyChanged("FeeCode"); } }
        private byte? _FrtTerm;
        [DataMember] public byte? FrtTerm { get { return _FrtTerm; } set { if (Equals(_FrtTerm, value)) return; _FrtTerm = value; OnPropertyChanged("FrtTerm"); } }
        /// <summary>
        /// Quantites is text, so no product with UnitPrice is computed here. The strings "2" and
        /// "2.0" are unequal, so switching between them stores the new text and notifies.
        /// </summary>
        private string _Quantites;
        [DataMember] public string Quantites { get { return _Quantites; } set { if (Equals(_Quantites, value)) return; _Quantites = value; OnPropertyChanged("Quantites"); } }
        private decimal? _UnitPrice;
        [DataMember] public decimal? UnitPrice { get { return _UnitPrice; } set { if (Equals(_UnitPrice, value)) return; _UnitPrice = value; OnPropertyChanged("UnitPrice"); } }
        /// <summary>
        /// isShow is a non-nullable byte starting at 0, unlike the nullable FrtTerm, so it can
        /// never be cleared to null.
        /// </summary>
        private byte _isShow;
        [DataMember] public byte isShow { get { return _isShow; } set { if (Equals(_isShow, value)) return; _isShow = value; OnPropertyChanged("isShow"); } }
    }
}
