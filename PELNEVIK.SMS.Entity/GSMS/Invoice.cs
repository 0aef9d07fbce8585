/*
 * Carries invoice header data as a data-contract entity with change-notifying properties: the
 * bill-to account name, a job link, dates, direction and status.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Invoice : EntityBase
    {
        private string _BillToACName;
        [DataMember] public string BillToACName { get { return _BillToACName; } set { if (Equals(_BillToACName, value)) return; _BillToACName = value; OnPropertyChanged("BillToACName"); } }
        /// <summary>
        /// BillingRange is byte?, so an unset range stays null and can be told apart from 0,
        /// whereas InvoiceStatus is a plain byte that starts at 0 on a new instance.
        /// </summary>
        private byte? _BillingRange;
        [DataMember] public byte? BillingRange { get { return _BillingRange; } set { if (Equals(_BillingRange, value)) return; _BillingRange = value; OnPropertyChanged("BillingRange"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private int? _Direction;
        [DataMember] public int? Direction { get { return _Direction; } set { if (Equals(_Direction, value)) return; _Direction = value; OnPropertyChanged("Direction"); } }
        private string _InvoiceNo;
        [DataMember] public string InvoiceNo { get { return _InvoiceNo; } set { if (Equals(_InvoiceNo, value)) return; _InvoiceNo = value; OnPropertyChanged("InvoiceNo"); } }
        private byte _InvoiceStatus;
        [DataMember] public byte InvoiceStatus { get { return _InvoiceStatus; } set { if (Equals(_InvoiceStatus, value)) return; _InvoiceStatus = value; OnPropertyChanged("InvoiceStatus"); } }
        /// <summary>
        /// JobID and JobNo are stored independently, and nothing here keeps them in step, so
        /// setting one neither updates nor notifies the other.
        /// </summary>
        private Guid? _JobID;
        [DataMember] public Guid? JobID { get { return _JobID; } set { if (Equals(_JobID, value)) return; _JobID = value; OnPropertyChanged("JobID"); } }
        private string _JobNo;
        [DataMember] public string JobNo { get { return _JobNo; } set { if (Equals(_JobNo, value)) return; _JobNo = value; OnPropertyChanged("JobNo"); } }
        /// <summary>
        /// PostingDate and DateCreate use the same tick-based DateTime comparison, so reassigning
        /// an equal value, including null over null, raises no notification.
        /// </summary>
        private DateTime? _PostingDate;
        [DataMember] public DateTime? PostingDate { get { return _PostingDate; } set { if (Equals(_PostingDate, value)) return; _PostingDate = value; OnPropertyChanged("PostingDate"); } }
    }
}
