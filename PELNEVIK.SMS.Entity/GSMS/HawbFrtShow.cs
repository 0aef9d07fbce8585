/*
 * A serializable freight-charge line holding an amount, unit price, currency, fee and charge-per
 * codes, and two nullable int codes. Each setter skips both the assignment and the notification
 * when the new value equals the stored one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HawbFrtShow : EntityBase
    {
        private decimal? _Amount;
        [DataMember] public decimal? Amount { get { return _Amount; } set { if (Equals(_Amount, value)) return; _Amount = value; OnPropertyChanged("Amount"); } }
        private string _ChargePer;
        [DataMember] public string ChargePer { get { return _ChargePer; } set { if (Equals(_ChargePer, value)) return; _ChargePer = value; OnPropertyChanged("ChargePer"); } }
        private string _ChargePerCode;
        [DataMember] public string ChargePerCode { get { return _ChargePerCode; } set { if (Equals(_ChargePerCode, value)) return; _ChargePerCode = value; OnPropertyChanged("ChargePerCode"); } }
        /// <summary>
        /// The data contract member name comes from the property name, so Classifiction and the
        /// string passed to OnPropertyChanged must keep this exact spelling for data serialized
        /// under that name to deserialize into it.
        /// </summary>
        private int? _Classifiction;
        [DataMember] public int? Classifiction { get { return _Classifiction; } set { if (Equals(_Classifiction, value)) return; _Classifiction = value; OnPropertyChanged("Classifiction"); } }
        private string _CurrCode;
        [DataMember] public string CurrCode { get { return _CurrCode; } set { if (Equals(_CurrCode, value)) return; _CurrCode = value; OnPropertyChanged("CurrCode"); } }
        private string _FeeCode;
        [DataMember] public string FeeCode { get { return _FeeCode; } set { if (Equals(_FeeCode, value)) return; _FeeCode = value; OnPropertyChanged("FeeCode"); } }
        private int? _FrtTerm;
        [DataMember] public int? FrtTerm { get { return _FrtTerm; } set { if (Equals(_FrtTerm, value)) return; _FrtTerm = value; OnPropertyChanged("FrtTerm"); } }
        /// <summary>
        /// Quantites holds text rather than a number, and the setter's string comparison is ordinal
        /// and case-sensitive, so "2" and " 2" differ and each assignment notifies.
        /// </summary>
        private string _Quantites;
        [DataMember] public string Quantites { get { return _Quantites; } set { if (Equals(_Quantites, value)) return; _Quantites = value; OnPropertyChanged("Quantites"); } }
        private decimal? _UnitPrice;
        [DataMember] public decimal? UnitPrice { get { return _UnitPrice; } set { if (Equals(_UnitPrice, value)) return; _UnitPrice = value; OnPropertyChanged("UnitPrice"); } }
    }
}
