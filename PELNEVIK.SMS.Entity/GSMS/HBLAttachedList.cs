/*
 * Carries a single AttachedHBLNo string as a data-contract member; its setter calls
 * OnPropertyChanged only when the value changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HBLAttachedList : EntityBase
    {
        private string _AttachedHBLNo;
        [DataMember] public string AttachedHBLNo { get { return _AttachedHBLNo; } set { if (Equals(_AttachedHBLNo, value)) return; _AttachedHBLNo = value; OnPropertyChanged("AttachedHBLNo"); } }
    }
}
