/*
 * Describes a local charge rule: agent and client types, a unit of measure, a reference number,
 * default and deleted flags stored as bytes, and audit fields for who created and updated it and
 * when. Each property writes its backing field and calls OnPropertyChanged with its own name only
 * when object.Equals reports a different value.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class LocalCharge : EntityBase
    {
        /// <summary>
        /// These byte fields are non-nullable, so a new instance reports 0 for AgentType,
        /// ClientType, UOM, isDefault and isDelete until they are assigned, and setting 0 on a new
        /// object raises nothing.
        /// </summary>
        private byte _AgentType;
        [DataMember] public byte AgentType { get { return _AgentType; } set { if (Equals(_AgentType, value)) return; _AgentType = value; OnPropertyChanged("AgentType"); } }
        private byte _ClientType;
        [DataMember] public byte ClientType { get { return _ClientType; } set { if (Equals(_ClientType, value)) return; _ClientType = value; OnPropertyChanged("ClientType"); } }
        private DateTime? _DateApplied;
        [DataMember] public DateTime? DateApplied { get { return _DateApplied; } set { if (Equals(_DateApplied, value)) return; _DateApplied = value; OnPropertyChanged("DateApplied"); } }
        private string _RefNo;
        [DataMember] public string RefNo { get { return _RefNo; } set { if (Equals(_RefNo, value)) return; _RefNo = value; OnPropertyChanged("RefNo"); } }
        private byte _UOM;
        [DataMember] public byte UOM { get { return _UOM; } set { if (Equals(_UOM, value)) return; _UOM = value; OnPropertyChanged("UOM"); } }
        private byte _isDefault;
        [DataMember] public byte isDefault { get { return _isDefault; } set { if (Equals(_isDefault, value)) return; _isDefault = value; OnPropertyChanged("isDefault"); } }
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        /// <summary>
        /// The audit fields are plain data, and nothing in this class fills UserUpdate or
        /// DateUpdate when other properties change.
        /// </summary>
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
