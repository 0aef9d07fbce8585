/*
 * Holds one cargo detail row as five properties on an EntityBase subclass. Each setter compares
 * the new value with its backing field through object.Equals. On a match it returns early;
 * otherwise it stores the value and calls the base class's OnPropertyChanged with the property's
 * name, so assigning the same value again stays silent.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class AirCargoDispashDetail : EntityBase
    {
        /// <summary>
        /// Decimal equality ignores scale. With 1.0 stored, assigning 1.00 returns early and 1.0 is
        /// kept.
        /// </summary>
        private decimal? _ChargeWeight;
        [DataMember] public decimal? ChargeWeight { get { return _ChargeWeight; } set { if (Equals(_ChargeWeight, value)) return; _ChargeWeight = value; OnPropertyChanged("ChargeWeight"); } }
        private decimal? _GrossWeight;
        [DataMember] public decimal? GrossWeight { get { return _GrossWeight; } set { if (Equals(_GrossWeight, value)) return; _GrossWeight = value; OnPropertyChanged("GrossWeight"); } }
        private string _NatureOfGoods;
        [DataMember] public string NatureOfGoods { get { return _NatureOfGoods; } set { if (Equals(_NatureOfGoods, value)) return; _NatureOfGoods = value; OnPropertyChanged("NatureOfGoods"); } }
        private string _NoPkgs;
        [DataMember] public string NoPkgs { get { return _NoPkgs; } set { if (Equals(_NoPkgs, value)) return; _NoPkgs = value; OnPropertyChanged("NoPkgs"); } }
        private string _UOM;
        [DataMember] public string UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
    }
}
