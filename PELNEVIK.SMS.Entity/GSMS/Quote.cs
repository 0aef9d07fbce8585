/*
 * Holds one quote record: DateCreate, the byte values Direction and QuoteStatus, a non-nullable
 * ExpDate and a QuoteNo string. Each property wraps a private field. Its setter returns early when
 * the new value equals the stored one, and otherwise stores it and calls OnPropertyChanged with
 * the property's own name, so listeners hear only of real changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Quote : EntityBase
    {
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private byte _Direction;
        [DataMember] public byte Direction { get { return _Direction; } set { if (Equals(_Direction, value)) return; _Direction = value; OnPropertyChanged("Direction"); } }
        /// <summary>
        /// ExpDate cannot be null, so a quote that never had it assigned reads DateTime.MinValue.
        /// Date equality compares ticks only, so assigning the same instant with a different Kind
        /// raises no notification and keeps the old Kind.
        /// </summary>
        private DateTime _ExpDate;
        [DataMember] public DateTime ExpDate { get { return _ExpDate; } set { if (Equals(_ExpDate, value)) return; _ExpDate = value; OnPropertyChanged("ExpDate"); } }
        private string _QuoteNo;
        [DataMember] public string QuoteNo { get { return _QuoteNo; } set { if (Equals(_QuoteNo, value)) return; _QuoteNo = value; OnPropertyChanged("QuoteNo"); } }
        private byte _QuoteStatus;
        [DataMember] public byte QuoteStatus { get { return _QuoteStatus; } set { if (Equals(_QuoteStatus, value)) return; _QuoteStatus = value; OnPropertyChanged("QuoteStatus"); } }
    }
}
