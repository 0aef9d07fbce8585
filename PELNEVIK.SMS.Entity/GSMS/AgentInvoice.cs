/*
 * Carries one agent invoice as a serializable entity with the same setter scheme as AMS. Each
 * setter compares the old and new values with object.Equals and skips a value that has not
 * changed; otherwise it stores the value and calls OnPropertyChanged with the property's name. The
 * private fields serve binary serialization, and the DataMember properties serve the data
 * contract.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class AgentInvoice : EntityBase
    {
        private string _CurrencyCode;
        [DataMember] public string CurrencyCode { get { return _CurrencyCode; } set { if (Equals(_CurrencyCode, value)) return; _CurrencyCode = value; OnPropertyChanged("CurrencyCode"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private DateTime? _InvoiceDate;
        [DataMember] public DateTime? InvoiceDate { get { return _InvoiceDate; } set { if (Equals(_InvoiceDate, value)) return; _InvoiceDate = value; OnPropertyChanged("InvoiceDate"); } }
        private string _InvoiceNo;
        [DataMember] public string InvoiceNo { get { return _InvoiceNo; } set { if (Equals(_InvoiceNo, value)) return; _InvoiceNo = value; OnPropertyChanged("InvoiceNo"); } }
        private byte? _InvoiceType;
        /// <summary>
        /// InvoiceType and Status are raw byte? values with no link to any enum here; 0 and null
        /// count as different, so setting 0 over null notifies.
        /// </summary>
        [DataMember] public byte? InvoiceType { get { return _InvoiceType; } set { if (Equals(_InvoiceType, value)) return; _InvoiceType = value; OnPropertyChanged("InvoiceType"); } }
        private Guid? _JobID;
        /// <summary>
        /// JobID and JobNo are set independently; changing one does not update the other.
        /// </summary>
        [DataMember] public Guid? JobID { get { return _JobID; } set { if (Equals(_JobID, value)) return; _JobID = value; OnPropertyChanged("JobID"); } }
        private string _JobNo;
        [DataMember] public string JobNo { get { return _JobNo; } set { if (Equals(_JobNo, value)) return; _JobNo = value; OnPropertyChanged("JobNo"); } }
        private string _PartnerCode;
        [DataMember] public string PartnerCode { get { return _PartnerCode; } set { if (Equals(_PartnerCode, value)) return; _PartnerCode = value; OnPropertyChanged("PartnerCode"); } }
        private Guid? _PartnerID;
        /// <summary>
        /// PartnerID, PartnerCode and PartnerName likewise change independently, so a caller
        /// replacing the partner must set all three.
        /// </summary>
        [DataMember] public Guid? PartnerID { get { return _PartnerID; } set { if (Equals(_PartnerID, value)) return; _PartnerID = value; OnPropertyChanged("PartnerID"); } }
        private string _PartnerName;
        [DataMember] public string PartnerName { get { return _PartnerName; } set { if (Equals(_PartnerName, value)) return; _PartnerName = value; OnPropertyChanged("PartnerName"); } }
        private string _RefNo;
        [DataMember] public string RefNo { get { return _RefNo; } set { if (Equals(_RefNo, value)) return; _RefNo = value; OnPropertyChanged("RefNo"); } }
        private byte? _Status;
        [DataMember] public byte? Status { get { return _Status; } set { if (Equals(_Status, value)) return; _Status = value; OnPropertyChanged("Status"); } }
        private byte? _isPosting;
        /// <summary>
        /// isPosting is nullable while isDelete is not: isPosting starts as null, and isDelete
        /// starts at 0 and is written even when it is 0.
        /// </summary>
        [DataMember] public byte? isPosting { get { return _isPosting; } set { if (Equals(_isPosting, value)) return; _isPosting = value; OnPropertyChanged("isPosting"); } }
        private byte _isDelete;
        [DataMember] public byte isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
        private string _UserCreate;
        /// <summary>
        /// The audit fields are plain settable values; nothing in this class stamps them when other
        /// properties change.
        /// </summary>
        [DataMember] public string UserCreate { get { return _UserCreate; } set { if (Equals(_UserCreate, value)) return; _UserCreate = value; OnPropertyChanged("UserCreate"); } }
        private string _UserUpdate;
        [DataMember] public string UserUpdate { get { return _UserUpdate; } set { if (Equals(_UserUpdate, value)) return; _UserUpdate = value; OnPropertyChanged("UserUpdate"); } }
        private DateTime? _DateUpdate;
        /// <summary>
        /// A DateUpdate that differs from the stored value only in Kind returns early, because
        /// DateTime equality compares ticks alone.
        /// </summary>
        [DataMember] public DateTime? DateUpdate { get { return _DateUpdate; } set { if (Equals(_DateUpdate, value)) return; _DateUpdate = value; OnPropertyChanged("DateUpdate"); } }
    }
}
