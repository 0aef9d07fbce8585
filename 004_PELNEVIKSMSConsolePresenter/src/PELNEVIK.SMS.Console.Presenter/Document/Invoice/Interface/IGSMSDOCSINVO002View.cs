/*
 * Declares the search criteria for agent invoices, mapped to field keys by KeywordAttribute.
 * AccCode is the only property declared without one.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Invoice.Interface
{
    internal interface IGSMSDOCSINVO002View
    {
        string AccCode { get; set; }

        [KeywordAttribute("RefNo", Libs.Entity.Enums.KeyOperator.Like)]
        string RefNo { get; set; }

        [KeywordAttribute("JobNo", Libs.Entity.Enums.KeyOperator.Like)]
        string FileNo { get; set; }

        [KeywordAttribute("InvoiceNo", Libs.Entity.Enums.KeyOperator.Like)]
        string InvoiceNo { get; set; }

        [KeywordAttribute("Note", Libs.Entity.Enums.KeyOperator.Like)]
        string Notes { get; set; }

        [KeywordAttribute("OurInvoiceNo", Libs.Entity.Enums.KeyOperator.Like)]
        string OurInvoidNo { get; set; }

        [KeywordAttribute("PartnerName", Libs.Entity.Enums.KeyOperator.Like)]
        string PartnerName { get; set; }

        [KeywordAttribute("PartnerCode", Libs.Entity.Enums.KeyOperator.Like)]
        string PartnerCode { get; set; }
        
        [KeywordAttribute("SOANo", Libs.Entity.Enums.KeyOperator.Like)]
        string SOANo { get; set; }
       
        /// <summary>
        /// Coded filters such as this one and InvoiceStatus are nullable bytes with IgnoreValue on
        /// SystemCode.NA.
        /// </summary>
        [KeywordAttribute("InvoiceType", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? Title { get; set; }
        
        [KeywordAttribute("CurrencyCode", Libs.Entity.Enums.KeyOperator.Like)]
        string Curency { get; set; }

        [KeywordAttribute("Status", Libs.Entity.Enums.KeyOperator.Equal)]
        [IgnoreValue(true, SystemCode.NA)]
        byte? InvoiceStatus { get; set; }
        
        /// <summary>
        /// The date ranges here close with LessThan, not LessOrEqualThan, so the To value itself is
        /// excluded. For example, with a range from the 1st to the 10th, a date equal to the 10th
        /// is dropped while the 9th is kept. PostingDate and PostingDateTo follow the same pattern.
        /// </summary>
        [KeywordAttribute("InvoiceDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? InvoiceDate { get; set; }
        
        [KeywordAttribute("InvoiceDate", Libs.Entity.Enums.KeyOperator.LessThan)]
        DateTime? InvoiceDateTo { get; set; }
        
        [KeywordAttribute("PostingDate", Libs.Entity.Enums.KeyOperator.GreaterEqual)]
        DateTime? PostingDate { get; set; }
        
        [KeywordAttribute("PostingDate", Libs.Entity.Enums.KeyOperator.LessThan)]
        DateTime? PostingDateTo { get; set; }

        /// <summary>
        /// Read-only here, unlike the settable OnlyMarkDelete properties on the other search views;
        /// it is a plain byte matched with Equal on isDelete.
        /// </summary>
        [KeywordAttribute("isDelete", Libs.Entity.Enums.KeyOperator.Equal)]
        byte IsDeleted { get; }
    }
}
