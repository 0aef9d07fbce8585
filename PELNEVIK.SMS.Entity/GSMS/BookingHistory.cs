/*
 * Holds one dated note linked by a nullable BkgID. Each of its three setters stores a value only
 * when it differs from the current one, then raises OnPropertyChanged. HistoryDate is never set
 * automatically, so a new entry carries null until assigned.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class BookingHistory : EntityBase
    {
        private Guid? _BkgID;
        [DataMember] public Guid? BkgID { get { return _BkgID; } set { if (Equals(_BkgID, value)) return; _BkgID = value; OnPropertyChanged("BkgID"); } }
        private DateTime? _HistoryDate;
        [DataMember] public DateTime? HistoryDate { get { return _HistoryDate; } set { if (Equals(_HistoryDate, value)) return; _HistoryDate = value; OnPropertyChanged("HistoryDate"); } }
        private string _Note;
        [DataMember] public string Note { get { return _Note; } set { if (Equals(_Note, value)) return; _Note = value; OnPropertyChanged("Note"); } }
    }
}
