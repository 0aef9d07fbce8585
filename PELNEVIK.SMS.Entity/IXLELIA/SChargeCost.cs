/*
 * Holds a charge with a code, a full name and a short name. Setters skip unchanged values and
 * otherwise call OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SChargeCost : EntityBase
    {
        private string _ChargeCode;
        [DataMember] public string ChargeCode { get { return _ChargeCode; } set { if (Equals(_ChargeCode, value)) return; _ChargeCode = value; OnPropertyChanged("ChargeCode"); } }
        private string _ChargeName;
        [DataMember] public string ChargeName { get { return _ChargeName; } set { if (Equals(_ChargeName, value)) return; _ChargeName = value; OnPropertyChanged("ChargeName"); } }
        /// <summary>
        /// ShortName is not derived from ChargeName here; the two are set independently.
        /// </summary>
        private string _ShortName;
        [DataMember] public string ShortName { get { return _ShortName; } set { if (Equals(_ShortName, value)) return; _ShortName = value; OnPropertyChanged("ShortName"); } }
    }
}
