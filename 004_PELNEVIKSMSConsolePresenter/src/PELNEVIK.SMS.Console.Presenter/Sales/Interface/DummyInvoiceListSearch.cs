using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    /// <summary>
    /// Flat search row that combines invoice fields with Freight* and FreightDetail* fields.
    /// </summary>
    internal class DummyInvoiceListSearch
    {
        /// <summary>
        /// Id = InvoiceID
        /// </summary
        public Guid ID { get; set; }
        public Guid? FreightInvoiceID { get; set; }
        public Guid? FreightID { get; set; }
        public Guid? FreightDetailFreightID { get; set; }
        public string InvoiceNo { get; set; }
        public DateTime? InvoiceDate { get; set; }
        /// <summary>
        /// InvoiceType, InvoiceStatus and PaymentStatus are nullable byte codes, and null is
        /// distinct from 0.
        /// </summary>
        public byte? InvoiceType { get; set; }
        public byte? InvoiceStatus { get; set; }
        public string BillToACName { get; set; }
        public string SettledByName { get; set; }
        /// <summary>
        /// Ngày mà trạng thái của Invoice thay đổi
        /// </summary
        public DateTime? StatusDate { get; set; }
        public byte? PaymentStatus { get; set; }
        /// <summary>
        /// Tổng tiền Invoice
        /// </summary
        public string TotalAmount { get; set; }

        /// <summary>
        /// Số HBL, HAWB, Bkg No của phí bên dưới.
        /// </summary
        public string JobNo { get; set; }

        /// <summary>
        /// User tạo Invoice
        /// </summary
        public string UserCreate { get; set; }
        /// <summary>
        /// Ngày tạo
        /// </summary
        public DateTime? DateCreate { get; set; }
        /// <summary>
        /// User update invoice
        /// </summary
        public string UserUpdate { get; set; }
        /// <summary>
        /// Ngày update Invoice
        /// </summary
        public DateTime? DateUpdate { get; set; }

        /// <summary>
        /// Số tiền
        /// </summary
        public decimal? FreightAmount { get; set; }
        /// <summary>
        /// Số tiền bên có
        /// </summary
        public decimal? FreightCredit { get; set; }
        public decimal? FreightDebit { get; set; }
        public string FreightCurrencyCode { get; set; }
        /// <summary
        /// HBL,HAWB,Bkg No
        /// </summary
        public string FreightDocumentNo { get; set; }
        /// <summary
        /// HBL,HAWB,Bkg No
        /// </summary
        public string FreightDetailDocumentNo { get; set; }
        public string Classification { get; set; }
        public string SOANo { get; set; }
        public DateTime? PostingDate { get; set; }
        /// <summary>
        /// AmountCredit, AmountDebit, Amount and TotalAmount are strings, unlike the decimal
        /// FreightAmount, FreightCredit and FreightDebit. They must be parsed before any
        /// arithmetic.
        /// </summary>
        public string AmountCredit { get; set; }
        public string AmountDebit { get; set; }

        public string Amount { get; set; }

        /// <summary>
        /// Non-nullable, so it reads 0 when not set.
        /// </summary>
        public byte isDelete { get; set; }
    }
}
