/*
 * Pairs a commodity code with its name. Each setter returns early when Equals finds the value
 * unchanged, and otherwise stores it and calls OnPropertyChanged.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class SCommodity : EntityBase
    {
        private string _CommodityCode;
        [DataMember] public string CommodityCode { get { return _CommodityCode; } set { if (Equals(_CommodityCode, value)) return; _CommodityCode = value; OnPropertyChanged("CommodityCode"); } }
        private string _CommodityName;
        [DataMember] public string CommodityName { get { return _CommodityName; } set { if (Equals(_CommodityName, value)) return; _CommodityName = value; OnPropertyChanged("CommodityName"); } }
    }
}
