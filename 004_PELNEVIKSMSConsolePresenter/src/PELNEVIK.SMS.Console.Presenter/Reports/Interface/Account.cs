/*
 * Declares two plain property containers for receivable and payable report rows; they hold data
 * only and carry no logic.
 */
using System;
using PELNEVIK.SMS.Entity.Common;


namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    /// <summary>
    /// Row type whose amounts are non-nullable decimals, so an unset amount reads as zero, plus a
    /// RowType value that the other class lacks.
    /// </summary>
    public  class Account
    {
        public byte Direction { set; get; }
        public string PartnerSalesman { set; get; }
        public string PartnerCode { set; get; }
        public string FileJobNo { set; get; }
        public string HBLHawbNo { set; get; }
        public string VslFlight { set; get; }
        public string PORPOD { set; get; }
        public string ETDETA { set; get; }
        public decimal ARAmt { set; get; }
        public decimal ARpaid { set; get; }
        public decimal ARremain { set; get; }
        public decimal APAmt { set; get; }
        public decimal APPaid { set; get; }
        public decimal APremain { set; get; }
        public string Curr { set; get; }
        public RowType RowType { set; get; }
    }

    /// <summary>
    /// Counterpart with nullable direction and amounts, so missing values stay null instead of
    /// zero. It has separate Partner, Salesman, POR and POD fields, and a single Remain in place of
    /// ARremain and APremain.
    /// </summary>
    public class DummyAccountReceivablePayable
    {
        public Nullable<byte> Direction { set; get; }
        public string Partner { set; get; }
        public string PartnerCode { set; get; }
        public string Salesman { set; get; }
        public string FileJobNo { set; get; }
        public string HBLHawbNo { set; get; }
        public string VslFlight { set; get; }
        public string POR { set; get; }
        public string POD { set; get; }
        public string ETDETA { set; get; }
        public Nullable<decimal> ARAmt { set; get; }
        public Nullable<decimal> ARpaid { set; get; }
        public Nullable<decimal> Remain { set; get; }
        public Nullable<decimal> APAmt { set; get; }
        public Nullable<decimal> APpaid { set; get; }       
        public string Curr { set; get; }
    }
}
