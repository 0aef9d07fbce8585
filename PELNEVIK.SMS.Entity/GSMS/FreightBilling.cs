/*
 * Models one freight billing line as nullable amounts, references and codes exposed through
 * [DataMember] properties that report changes. Each setter returns early on an equal value;
 * otherwise it writes the field and calls OnPropertyChanged with a literal name. The class
 * computes nothing: AmountTotal is not derived from Amount and AmountVAT, and the reference IDs
 * are not checked against their number strings.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class FreightBilling : EntityBase
    {
        /// <summary>
        /// Decimal equality ignores scale. With 5.0 stored, assigning 5.00 returns early and the
        /// field keeps 5.0, so anything that formats the value shows "5.0", not "5.00".
        /// </summary>
        private decimal? _Amount;
        [DataMember] public decimal? Amount { get { return _Amount; } set { if (Equals(_Amount, value)) return; _Amount = value; OnPropertyChanged("Amount"); } }
        /// <summary>
        /// AmountTotal is stored as given. If Amount is 100 and AmountVAT is 10, AmountTotal stays
        /// null until a caller sets 110 itself, and later changes to either part leave it
        /// unchanged.
        /// </summary>
        private decimal? _AmountTotal;
        [DataMember] public decimal? AmountTotal { get { return _AmountTotal; } set { if (Equals(_AmountTotal, value)) return; _AmountTotal = value; OnPropertyChanged("AmountTotal"); } }
        private decimal? _AmountVAT;
        [DataMember] public decimal? AmountVAT { get { return _AmountVAT; } set { if (Equals(_AmountVAT, value)) return; _AmountVAT = value; OnPropertyChanged("AmountVAT"); } }
        private string _ChargeCode;
        [DataMember] public string ChargeCode { get { return _ChargeCode; } set { if (Equals(_ChargeCode, value)) return; _ChargeCode = value; OnPropertyChanged("ChargeCode"); } }
        private string _ChargePer;
        [DataMember] public string ChargePer { get { return _ChargePer; } set { if (Equals(_ChargePer, value)) return; _ChargePer = value; OnPropertyChanged("ChargePer"); } }
        private string _ChargePerCode;
        [DataMember] public string ChargePerCode { get { return _ChargePerCode; } set { if (Equals(_ChargePerCode, value)) return; _ChargePerCode = value; OnPropertyChanged("ChargePerCode"); } }
        private string _CostOfFile;
        [DataMember] public string CostOfFile { get { return _CostOfFile; } set { if (Equals(_CostOfFile, value)) return; _CostOfFile = value; OnPropertyChanged("CostOfFile"); } }
        private string _CurrencyCode;
        [DataMember] public string CurrencyCode { get { return _CurrencyCode; } set { if (Equals(_CurrencyCode, value)) return; _CurrencyCode = value; OnPropertyChanged("CurrencyCode"); } }
        /// <summary>
        /// Debit is a string and Direction is an int?. Neither setter restricts its values, so any
        /// text, or any int including a negative one, is stored.
        /// </summary>
        private string _Debit;
        [DataMember] public string Debit { get { return _Debit; } set { if (Equals(_Debit, value)) return; _Debit = value; OnPropertyChanged("Debit"); } }
        private int? _Direction;
        [DataMember] public int? Direction { get { return _Direction; } set { if (Equals(_Direction, value)) return; _Direction = value; OnPropertyChanged("Direction"); } }
        /// <summary>
        /// DocumentID and DocumentNo, like FileID and FileNo, are separate pairs. Setting one half
        /// never updates the other.
        /// </summary>
        private Guid? _DocumentID;
        [DataMember] public Guid? DocumentID { get { return _DocumentID; } set { if (Equals(_DocumentID, value)) return; _DocumentID = value; OnPropertyChanged("DocumentID"); } }
        private string _DocumentNo;
        [DataMember] public string DocumentNo { get { return _DocumentNo; } set { if (Equals(_DocumentNo, value)) return; _DocumentNo = value; OnPropertyChanged("DocumentNo"); } }
        private Guid? _FileID;
        [DataMember] public Guid? FileID { get { return _FileID; } set { if (Equals(_FileID, value)) return; _FileID = value; OnPropertyChanged("FileID"); } }
        private string _FileNo;
        [DataMember] public string FileNo { get { return _FileNo; } set { if (Equals(_FileNo, value)) return; _FileNo = value; OnPropertyChanged("FileNo"); } }
        private Guid? _InvoiceID;
        [DataMember] public Guid? InvoiceID { get { return _InvoiceID; } set { if (Equals(_InvoiceID, value)) return; _InvoiceID = value; OnPropertyChanged("InvoiceID"); } }
        private Guid? _LocalchargeID;
        [DataMember] public Guid? LocalchargeID { get { return _LocalchargeID; } set { if (Equals(_LocalchargeID, value)) return; _LocalchargeID = value; OnPropertyChanged("LocalchargeID"); } }
        private string _MasterBillNo;
        [DataMember] public string MasterBillNo { get { return _MasterBillNo; } set { if (Equals(_MasterBillNo, value)) return; _MasterBillNo = value; OnPropertyChanged("MasterBillNo"); } }
        private string _ShipmentCode;
        [DataMember] public string ShipmentCode { get { return _ShipmentCode; } set { if (Equals(_ShipmentCode, value)) return; _ShipmentCode = value; OnPropertyChanged("ShipmentCode"); } }
        /// <summary>
        /// isDelete is byte?, so a new instance holds null rather than 0. A test such as isDelete
        /// == 0 is false for that row, because the lifted comparison with null yields false.
        /// </summary>
        private byte? _isDelete;
        [DataMember] public byte? isDelete { get { return _isDelete; } set { if (Equals(_isDelete, value)) return; _isDelete = value; OnPropertyChanged("isDelete"); } }
    }
}
