/*
 * Property bag for a record with a reference number, partner, settlement, date, direction, debit
 * and credit amounts, currency, delete flag, audit stamps and payment details. It has no
 * behaviour.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Entity.Common;
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal class DummySOA
    {
        #region === Properties declaration ===
        public Guid ID { set; get; }
        public string RefNo { set; get; }
        public string Partner { set; get; }
        public string SettledBy { set; get; }
        public Nullable<DateTime> SOADate { set; get; }
        public string Transaction { set; get; }
        public Nullable<byte> Direction { set; get; }
        public Nullable<decimal> DebitAmt { set; get; }
        public Nullable<decimal> CreditAmt { set; get; }
        public string CurrencyCode { set; get; }
        /// <summary>
        /// Unlike most numeric fields here, isDelete is a plain byte, so it defaults to 0 rather
        /// than null.
        /// </summary>
        public byte isDelete { set; get; }
        public Nullable<DateTime> DateCreate { set; get; }
        public string EntryBy { set; get; }
        public Nullable<DateTime> EntryOn { set; get; }
        public string EditBy { set; get; }
        public Nullable<DateTime> EditOn { set; get; }
        public string PaymentDoc { set; get; }
        /// <summary>
        /// Direction and PaymentStatus are nullable bytes, so each can also be left unset.
        /// </summary>
        public Nullable<byte> PaymentStatus { set; get; }
        #endregion
    }
}
