/*
 * Holds one history entry with a nullable int Action, a Description string and a nullable
 * HistoryDate, each a data member whose setter notifies only on change.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class ShipmentHistory : EntityBase
    {
        /// <summary>
        /// Action is a raw nullable int; this class enforces no set of allowed values.
        /// </summary>
        private int? _Action;
        [DataMember] public int? Action { get { return _Action; } set { if (Equals(_Action, value)) return; _Action = value; OnPropertyChanged("Action"); } }
        private string _Description;
        [DataMember] public string Description { get { return _Description; } set { if (Equals(_Description, value)) return; _Description = value; OnPropertyChanged("Description"); } }
        private DateTime? _HistoryDate;
        [DataMember] public DateTime? HistoryDate { get { return _HistoryDate; } set { if (Equals(_HistoryDate, value)) return; _HistoryDate = value; OnPropertyChanged("HistoryDate"); } }
    }
}
