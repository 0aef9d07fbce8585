/*
 * Holds a single nullable closing date whose setter calls OnPropertyChanged("ClosingDate") only
 * when the value it stores differs from the current one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ClosingDocument : EntityBase
    {
        private DateTime? _ClosingDate;
        [DataMember] public DateTime? ClosingDate { get { return _ClosingDate; } set { if (Equals(_ClosingDate, value)) return; _ClosingDate = value; OnPropertyChanged("ClosingDate"); } }
    }
}
