/*
 * Holds one commodity record: a code, a name, a byte delete marker and audit properties. Each
 * setter writes its private field and then calls the inherited OnPropertyChanged with the property
 * name, skipping both steps when Equals reports that the new value matches the current one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Commodity : EntityBase
    {
        private string _CommodityCode;
        [DataMember] public string CommodityCode { get { return _CommodityCode; } set { if (Equals(_CommodityCode, value)) return; _CommodityCode = value; OnPropertyChanged("CommodityCode"); } }
        private string _CommodityName;
        [DataMember] public string CommodityName { get { return _CommodityName; } set { if (Equals(_CommodityName, value)) return; _CommodityName = value; OnPropertyChanged("CommodityName"); } }
        private byte _isDelete;
        /// <summary>
        /// The marker is a plain byte that defaults to 0, so it has no null state. Every value from
        /// 0 to 255 is accepted without a check.
        /// </summary>
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _DateUpdate;
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
