/*
 * Invoice search criteria, with nullable members so each criterion can be left unset. Several
 * properties carry Keyword attributes that pair them with a key name, some also with a StartWith
 * operator.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALEINVO002View
    {
        /// <summary>
        /// Besides its Direction key, IsImport carries IgnoreValue with true, BoolStatus.NoValue
        /// and null as arguments.
        /// </summary>
        [Keyword("Direction")]
        [IgnoreValue(true, BoolStatus.NoValue, null)]
        Byte? IsImport { get; set; }
        Byte? InvoiceType { get; set; }
        string InvoiceNo { get; set; }
        string InvoiceTo { get; set; }
        string SettledBy { get; set; }
        string ACCode { get; set; }
        Byte? Classification { get; set; }
        DateTime? InvoiceDateFrom { get; set; }
        DateTime? InvoiceDateTo { get; set; }
        DateTime? PostingDateFrom { get; set; }
        DateTime? PostingDateTo { get; set; }
        /// <summary>
        /// Key names differ from property names here: FileID and FileNo are keyed as JobID and
        /// JobNo, and DocNo as DocCode.
        /// </summary>
        [Keyword("JobID")]
        Guid? FileID { get; set; }
        /// <summary>
        /// Only the number strings use StartWith; the Guid criteria carry a key with no operator.
        /// </summary>
        [Keyword("JobNo", Libs.Entity.Enums.KeyOperator.StartWith)]
        string FileNo { get; set; }        
        [Keyword("DocID")]
        Guid? DocID { get; set; }
        [Keyword("DocCode", Libs.Entity.Enums.KeyOperator.StartWith)]
        string DocNo { get; set; }
        string PaymentNo { get; set; }
        byte? PaymentStatus { get; set; }
        byte? IssuanceStatus { get; set; }
        string ViewOption { get; set; }
        string SoaNo { get; set; }
        /// <summary>
        /// NonSoa is a plain byte, not nullable like the other byte criteria, so it always holds a
        /// value.
        /// </summary>
        byte NonSoa { get; set; }
    }
}
