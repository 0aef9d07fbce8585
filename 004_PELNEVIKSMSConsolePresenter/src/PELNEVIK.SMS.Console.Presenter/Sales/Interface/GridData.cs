/*
 * Plain data classes for sales grid rows. DummyFreight holds one freight line with nullable typed
 * columns, DummyProfit holds a profit row whose cells are untyped apart from its ProfitType, and
 * DummyGrandTotal carries summed totals in both transaction and local currency. None of them holds
 * logic except the computed Balance.
 */
using System;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    /// <summary>
    /// Every value column is nullable, so an empty cell stays null instead of becoming zero or
    /// DateTime.MinValue.
    /// </summary>
    internal class DummyFreight
    {
        public string Description { get; set; }

        public Guid? DocumentID { get; set; }

        public string DocumentNo { get; set; }

        public Guid? FileID { get; set; }

        public string FileNo { get; set; }

        public byte? MovementType { get; set; }

        public decimal? RoeLocal { get; set; }

        public string CurrencyCode { get; set; }

        public DateTime? PostingDate { get; set; }

        public string CarrierCode { get; set; }

        public string CarrierName { get; set; }

        public string ShipperCode { get; set; }

        public string ShipperName { get; set; }

        public string CneeCode { get; set; }

        public string CneeName { get; set; }

        public decimal? TotalVolume { get; set; }

        public decimal? TotalWeight { get; set; }

        public decimal? ChargeableWeight { get; set; }

        public string HandlingTerm { get; set; }

        public decimal? Quantity { get; set; }

        public decimal? ContSizeCode { get; set; }

        public string Container { get; set; }

        public decimal? Buying { get; set; }

        public decimal? BuyingVAT { get; set; }

        public decimal? Selling { get; set; }

        public decimal? SellingVAT { get; set; }

    }

    /// <summary>
    /// Every column except Type is typed object, so a cell can hold a number, text or null, and
    /// readers must cast to the type they expect.
    /// </summary>
    internal class DummyProfit
    {
        public ProfitType Type { get; set; }
        public object FileID { get; set; }
        public object HblID { get; set; }
        public object Carrier { get; set; }
        public object HBLNo { get; set; }
        public object Shipper { get; set; }
        public object Volume { get; set; }
        public object Charge { get; set; }
        public object Buying { get; set; }
        public object VAT1 { get; set; }
        public object ROE1 { get; set; }
        public object Selling { get; set; }
        public object VAT2 { get; set; }
        public object ROE2 { get; set; }
        public object CurrencyCode { get; set; }
        public object PostingDate { get; set; }
    }

    /// <summary>
    /// These are public fields rather than properties, and each starts at 0 until it is set.
    /// </summary>
    internal class DummyGrandTotal
    {
        public decimal GrandTotalBuying;
        public decimal GrandTotalVat1;
        public decimal GrandTotalSelling;
        public decimal GrandTotalVat2;
        public decimal GrandTotalBuyingLocal;
        public decimal GrandTotalVat1Local;
        public decimal GrandTotalSellingLocal;
        public decimal GrandTotalVat2Local;
        public decimal SumBuying;
        public decimal SumSelling;
        /// <summary>
        /// Selling minus buying, using only the non-local totals; VAT, the local totals and
        /// SumBuying/SumSelling play no part. For example, selling 150 and buying 100 give 50.
        /// </summary>
        public decimal Balance => GrandTotalSelling - GrandTotalBuying;
    }
}
