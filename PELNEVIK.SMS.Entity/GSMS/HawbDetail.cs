/*
 * Holds one detail row of cargo data as a serializable entity whose properties raise change
 * notification through EntityBase. Every setter compares the incoming value with its backing field
 * using the static object.Equals and returns early when they match, so OnPropertyChanged receives
 * the property name only on a real change.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HawbDetail : EntityBase
    {
        private string _CargoDesc;
        [DataMember] public string CargoDesc { get { return _CargoDesc; } set { if (Equals(_CargoDesc, value)) return; _CargoDesc = value; OnPropertyChanged("CargoDesc"); } }
        private decimal? _GW;
        /// <summary>
        /// GW is nullable, and object.Equals treats 5.0m and 5.00m as equal, so assigning 5.00m
        /// over a stored 5.0m keeps 5.0m and raises nothing.
        /// </summary>
        [DataMember] public decimal? GW { get { return _GW; } set { if (Equals(_GW, value)) return; _GW = value; OnPropertyChanged("GW"); } }
        private string _NoPkgs;
        [DataMember] public string NoPkgs { get { return _NoPkgs; } set { if (Equals(_NoPkgs, value)) return; _NoPkgs = value; OnPropertyChanged("NoPkgs"); } }
        private string _PrintNo;
        [DataMember] public string PrintNo { get { return _PrintNo; } set { if (Equals(_PrintNo, value)) return; _PrintNo = value; OnPropertyChanged("PrintNo"); } }
        private string _UOM;
        [DataMember] public string UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
        private decimal? _VolWeight;
        [DataMember] public decimal? VolWeight { get { return _VolWeight; } set { if (Equals(_VolWeight, value)) return; _VolWeight = value; OnPropertyChanged("VolWeight"); } }
    }
}
