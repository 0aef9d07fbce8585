/*
 * Holds one receipt record: ReceiptNo, a byte ReceiptType, a nullable DateCreate, and a bill-to
 * account given as a code, a nullable Guid and a name. Every property is a data member whose
 * setter stores the value and raises OnPropertyChanged only when it differs from the current one.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class Receipt : EntityBase
    {
        private string _BillToACCode;
        [DataMember] public string BillToACCode { get { return _BillToACCode; } set { if (Equals(_BillToACCode, value)) return; _BillToACCode = value; OnPropertyChanged("BillToACCode"); } }
        /// <summary>
        /// BillToACCode, BillToACID and BillToACName are assigned independently. Nothing here keeps
        /// the three in step, so a caller changing the account has to set each one itself.
        /// </summary>
        private Guid? _BillToACID;
        [DataMember] public Guid? BillToACID { get { return _BillToACID; } set { if (Equals(_BillToACID, value)) return; _BillToACID = value; OnPropertyChanged("BillToACID"); } }
        private string _BillToACName;
        [DataMember] public string BillToACName { get { return _BillToACName; } set { if (Equals(_BillToACName, value)) return; _BillToACName = value; OnPropertyChanged("BillToACName"); } }
        private DateTime? _DateCreate;
        [DataMember] public DateTime? DateCreate { get { return _DateCreate; } set { if (Equals(_DateCreate, value)) return; _DateCreate = value; OnPropertyChanged("DateCreate"); } }
        private string _ReceiptNo;
        [DataMember] public string ReceiptNo { get { return _ReceiptNo; } set { if (Equals(_ReceiptNo, value)) return; _ReceiptNo = value; OnPropertyChanged("ReceiptNo"); } }
        private byte _ReceiptType;
        [DataMember] public byte ReceiptType { get { return _ReceiptType; } set { if (Equals(_ReceiptType, value)) return; _ReceiptType = value; OnPropertyChanged("ReceiptType"); } }
    }
}
