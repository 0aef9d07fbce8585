/*
 * Records a single non-nullable HistoryDate, which is DateTime.MinValue until set. The setter
 * calls OnPropertyChanged only when the value changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.IXLELIA
{
    [Serializable]
    [DataContract]
    public class HistoryUser : EntityBase
    {
        private DateTime _HistoryDate;
        [DataMember] public DateTime HistoryDate { get { return _HistoryDate; } set { if (Equals(_HistoryDate, value)) return; _HistoryDate = value; OnPropertyChanged("HistoryDate"); } }
    }
}
