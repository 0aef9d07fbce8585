/*
 * Declares plain data holders for invoice screens: invoice rows with account, amounts, currency
 * and file links; pairings of a file with MBLNo and HAWB; pairings of an invoice with HBLHawbNo;
 * and rows for a document-closing lookup carrying a grouping text. They hold only auto-properties
 * and no logic.
 */
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    class DummyInvoice
    {
        #region Properties
        public Guid ID { get; set; }

        public byte isDelete { get; set; }

        public Guid? BillToACID { get; set; }

        public string BillToACName { get; set; }

        public string InvoiceNo { get; set; }

        public DateTime? InvoiceDate { get; set; }

        public string FileJobNo { get; set; }

        public string MBLNo { get; set; }

        public string HBLHAWB { get; set; }

        /// <summary>
        /// Debit and credit are separate nullable amounts, so a row may carry either, both or
        /// neither.
        /// </summary>
        public decimal? DebitAmt { get; set; }

        public decimal? CreditAmt { get; set; }

        public Guid? CurrencyID { get; set; }

        public string CurrencyCode { get; set; }

        public byte? InvoiceType { get; set; }

        public Guid? FileID { get; set; }

        /// <summary>
        /// Type is a non-nullable byte and defaults to 0 when unset, unlike the nullable
        /// InvoiceType.
        /// </summary>
        public byte Type { get; set; }

        #endregion
    }

    class DummyMBL
    {
        public Guid? FileID { get; set; }
        public string MBLNo { get; set; }
        public string HAWB { get; set; }
    }
    /// <summary>
    /// Lây HBL - HAWBNo
    /// </summary>
    class DummyHBLHawbNo
    {
        public Guid? InvoiceID { get; set; }
        public string HBLHawbNo { get; set; }
    }

    /// <summary>
    /// Class lưu trữ data dùng cho gridlookup đóng document
    /// </summary>
    public class DummyDataForCloseDocument
    {
        /// <summary>
        /// Unlike the nullable IDs of the other holders, Id here always has a value.
        /// </summary>
        public Guid Id { get; set; }

        public string JobNo { get; set; }

        public string DocCode { get; set; }

        public string DocTypeName { get; set; }

        public DateTime? PostingDate { get; set; }

        /// <summary>
        /// Group data
        /// </summary>
        public string DummyGroup { get; set; }

        /// <summary>
        /// DateCreated
        /// </summary>
        public DateTime? DateCreate { get; set; }
    }
}
