/*
 * Receipt search criteria: partner, cashier, currency, description, note and reference texts,
 * document, invoice and SOA numbers, an optional date range, and nullable byte codes for charge
 * type, direction and payment method.
 */
using PELNEVIK.SMS.Entity.Common;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP002View
    {
        string PartnerName { get; set; }
        DateTime? DateFm { get; set; }
        DateTime? DateTo { get; set; }
        string CashierID { get; set; }
        Byte? ChargeType { get; set; }
        string Curr { get; set; }
        string Description { get; set; }
        byte? Direction { get; set; }
        string Note { get; set; }
        /// <summary>
        /// The book and BizUnit criteria are nullable Guids, so each can be left unset.
        /// </summary>
        Guid? CashBookID { get; set; }
        Guid? BankBookID { get; set; }
        string RefNo { get; set; }
        Guid? BizUnit { get; set; }
        Byte? PaymentMethod { get; set; }
        /// <summary>
        /// objectType is an int here too, matching the member of the same name on
        /// IGSMSSALERECP001View.
        /// </summary>
        int objectType { get; set; }
        string DocNo { get; set; }
        string InvoiceNo { get; set; }
        string SOANo { get; set; }
    }
}
