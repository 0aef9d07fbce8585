/*
 * Records a hold placed on a bill: the bill's Guid and number, the hold date, the instruction
 * number and the requester, each stored in a backing field and announced through OnPropertyChanged
 * only when the value changes.
 */
using System;
using System.Runtime.Serialization;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Entity.GSMS
{
    [Serializable]
    [DataContract]
    public class HoldingInstruction : EntityBase
    {
        private Guid? _BillID;
        [DataMember] public Guid? BillID { get { return _BillID; } set { if (Equals(_BillID, value)) return; _BillID = value; OnPropertyChanged("BillID"); } }
        private string _BillNo;
        [DataMember] public string BillNo { get { return _BillNo; } set { if (Equals(_BillNo, value)) return; _BillNo = value; OnPropertyChanged("BillNo"); } }
        /// <summary>
        /// DateTime equality compares ticks only, so setting the same instant with a different
        /// DateTimeKind counts as no change and the old Kind is kept.
        /// </summary>
        private DateTime? _HoldDate;
        [DataMember] public DateTime? HoldDate { get { return _HoldDate; } set { if (Equals(_HoldDate, value)) return; _HoldDate = value; OnPropertyChanged("HoldDate"); } }
        private string _InstructionNo;
        [DataMember] public string InstructionNo { get { return _InstructionNo; } set { if (Equals(_InstructionNo, value)) return; _InstructionNo = value; OnPropertyChanged("InstructionNo"); } }
        private string _RequestBy;
        [DataMember] public string RequestBy { get { return _RequestBy; } set { if (Equals(_RequestBy, value)) return; _RequestBy = value; OnPropertyChanged("RequestBy"); } }
    }
}
