/*
 * Builds a profit report for one file as a list of DummyProfit rows that the view displays.
 * GetProfit drives the work. GetFreightDataArray checks the file number, fetches the file's
 * freight charges as JSON from the document service, merges duplicate charge lines and sorts them
 * by document. GetProfit then emits a header row, one row per charge, a subtotal and sub-balance
 * pair at each document boundary, and four summary rows at the end. ExchangeMoney converts each
 * charge into report-currency and local amounts, ProcessAmount adds them to the shared
 * _GrandTotal, and ProcessSummary reads those totals back. GetProfit recreates _GrandTotal at the
 * start of each call.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;

using ResManager = PELNEVIK.Libs.Core.Common.Resource.ResManager;
using ResCategory = PELNEVIK.Libs.Core.Common.Resource.ResCategory;
using StringHelper = PELNEVIK.Libs.Core.Common.Helper.StringHelper;
using PelnevikException = PELNEVIK.Libs.Core.Common.Exceptions.PelnevikException;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// Presenter that holds the view, a cached rate list, the running grand totals and the raw
    /// freight rows from the latest fetch.
    /// </summary>
    class MonthlyReportPresenter
    {
        #region Members

        /// <summary>
        /// Supplies the inputs (file number, format strings, currency codes, rate lookups). It also
        /// receives FileID and SelectedFile, which GetFreightDataArray writes back.
        /// </summary>
        private IMonthlyReportView _View;
        /// <summary>
        /// Null until GetTodayRoeList runs. Each call to that method refetches the list and
        /// overwrites this field.
        /// </summary>
        private List<ROE> _RoeList;
        /// <summary>
        /// Running totals across every charge row of one GetProfit call. ProcessAmount adds to them
        /// and ProcessSummary turns them into the summary rows.
        /// </summary>
        private DummyGrandTotal _GrandTotal;
        /// <summary>
        /// Raw deserialized rows before grouping, which still carry ContSizeCode and Quantity per
        /// row. Assigned only when the service returns a non-null result, so an empty fetch leaves
        /// the previous value in place.
        /// </summary>
        private List<DummyFreight> _DummyFreightList;

        #endregion Members

        #region Constructor/Destructor

        public MonthlyReportPresenter(IMonthlyReportView view)
        {
            this._View = view;
            this._RoeList = null;
        }

        /// <summary>
        /// Finalizer drops the reference to the view.
        /// </summary>
        ~MonthlyReportPresenter()
        {
            this._View = null;
        }

        #endregion Constructor/Destructor

        #region Methods

        #region Private

        /// <summary>
        /// Fetches, merges and sorts the freight rows for the view's file. It also sets the view's
        /// FileID and SelectedFile from the first row. GetProfit's header row reads SelectedFile,
        /// so this method must run before that row is built.
        /// </summary>
        private List<DummyFreight> GetFreightDataArray()
        {
            var errorList = new List<PELNEVIK.Libs.Entity.ErrorDetail>();

            // FileNo is required. An empty value records one error against the txtFileNo control.
            if (string.IsNullOrEmpty(_View.FileNo))
            {
                errorList.Add(new Libs.Entity.ErrorDetail
                {
                    ControlCauseError = "txtFileNo",
                    Description = string.Format(
                    ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Title, "GSMS_HBL_JOBNO"))
                });
            }

            // Throws before any service channel is opened, so no remote call is made for invalid
            // input.
            if (errorList.Count > 0)
            {
                throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError
                {
                    Description = ResManager.GetString(Libs.Core.Common.Resource.ResCategory.Message, "COMMON_INPUTDATA_INVALID"),
                    ErrorsList = errorList
                });
            }

            // The channel is disposed when the using block ends. Both service calls, the freight
            // fetch and File_GetById, therefore have to stay inside it.
            using (ChannelManager<IDocumentService> cmInstance = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxyDocumentServiceInstance = cmInstance.CreateGeneralChannel();

                var resultString = proxyDocumentServiceInstance.FreightBilling_GetFreightForProfit(_View.FileID, _View.FileNo, 0xFF, 0xFF, 0xFF, null, null);

                var freightList = new List<DummyFreight>();

                // A null result leaves freightList empty. The grouping below is then skipped and
                // an empty list is returned.
                if (resultString != null)
                {
                    freightList = Newtonsoft.Json.JsonConvert.DeserializeObject<List<DummyFreight>>(resultString);
                    _DummyFreightList = freightList;
                }

                if (freightList.Count > 0)
                {
                    // The file id comes from the first fetched row, and the full file record is
                    // then loaded by that id.
                    _View.FileID = freightList[0].FileID.Value;
                    _View.SelectedFile = proxyDocumentServiceInstance.File_GetById(_View.FileID);

                    // Rows that match on all of these fields collapse into one row, with the four
                    // amounts summed and null treated as 0. The rows that differ only in container
                    // size or quantity merge into a single Container text. For example, sizes 20
                    // with quantity 2 and 40 with quantity 1 give "2x20' + 1x40'" when
                    // NumberFormatString is "0".
                    freightList = freightList.GroupBy(r => new
                    {
                        r.CarrierCode,
                        r.CarrierName,
                        r.CneeCode,
                        r.CneeName,
                        r.CurrencyCode,
                        r.Description,
                        r.DocumentID,
                        r.DocumentNo,
                        r.FileID,
                        r.FileNo,
                        r.HandlingTerm,
                        r.RoeLocal,
                        r.ShipperCode,
                        r.ShipperName,
                        r.TotalVolume,
                        r.TotalWeight,
                        r.ChargeableWeight,
                        r.MovementType,
                        r.PostingDate,
                    }).Select(grp => new DummyFreight
                    {
                        CarrierCode = grp.Key.CarrierCode,
                        CarrierName = grp.Key.CarrierName,
                        CneeCode = grp.Key.CneeCode,
                        CneeName = grp.Key.CneeName,
                        MovementType = grp.Key.MovementType,
                        CurrencyCode = grp.Key.CurrencyCode,
                        Description = grp.Key.Description,
                        DocumentID = grp.Key.DocumentID,
                        DocumentNo = grp.Key.DocumentNo,
                        FileID = grp.Key.FileID,
                        FileNo = grp.Key.FileNo,
                        PostingDate = grp.Key.PostingDate,
                        HandlingTerm = grp.Key.HandlingTerm,
                        RoeLocal = grp.Key.RoeLocal,
                        ShipperCode = grp.Key.ShipperCode,
                        ShipperName = grp.Key.ShipperName,
                        TotalVolume = grp.Key.TotalVolume,
                        TotalWeight = grp.Key.TotalWeight,
                        Container = grp.GroupBy(r => r.ContSizeCode).Select(grp1 => grp1.Sum(r => r.Quantity ?? 0).ToString(_View.NumberFormatString) + "x" + grp1.Key + "'").DefaultIfEmpty().Aggregate((i, j) => i + " + " + j),
                        ChargeableWeight = grp.Key.ChargeableWeight,
                        Buying = grp.Sum(r => r.Buying ?? 0),
                        BuyingVAT = grp.Sum(r => r.BuyingVAT ?? 0),
                        Selling = grp.Sum(r => r.Selling ?? 0),
                        SellingVAT = grp.Sum(r => r.SellingVAT ?? 0),
                    }).ToList();
                }

                // Sorting by DocumentID keeps all rows of a document adjacent. GetProfit's loop
                // depends on this to detect where one document ends and the next begins.
                return (freightList.OrderBy(r => r.DocumentID).ThenBy(r => r.Description)).ToList(); 
            }
        }

        #region Exchange Methods

        /// <summary>
        /// Calls the general service on every call, caches the result in _RoeList and returns it.
        /// </summary>
        public IEnumerable<ROE> GetTodayRoeList()
        {
            using (ChannelManager<IGeneralService> cmInstance = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxyGeneralServiceInstance = cmInstance.CreateGeneralChannel();

                _RoeList = proxyGeneralServiceInstance.Roe_GetLastedListByMaxRateDate();
            }

            return _RoeList;
        }

        /// <summary>
        /// Local currency gets a rate of 1 without a service call. Any other currency takes the
        /// first fetched rate whose ForeignCurrency matches the code.
        /// </summary>
        private decimal GetForeignCurrencyRate(string currencyCode)
        {
            ROE roe = null;
            if (currencyCode != _View.CurrencyLocal)
            {
                roe = GetTodayRoeList().FirstOrDefault(r => r.ForeignCurrency == currencyCode);
            }
            else
            {
                roe = new ROE();
                roe.RateValue = 1;
            }

            // Throws when no rate matches or the matched rate has no value. The message names the
            // local and requested currency pair.
            if (roe == null || roe.RateValue == null)
            {
                throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError
                {
                    Description = string.Format("Please entry R.O.E for {0}/{1} to process Report.", _View.CurrencyLocal, currencyCode),
                });
            }

            return roe.RateValue.Value;
        }

        #endregion Exchange Methods

        /// <summary>
        /// Converts SelectedFile.MovementType through its string form, so the numeric value must
        /// match a FileMovementType member or Enum.Parse throws. LCL export and re-export give the
        /// vessel name plus " V." and the voyage, so vessel "ABC" with voyage "012" becomes "ABC
        /// V.012". Air export and re-export give Flight1. Every other movement type gives an empty
        /// string.
        /// </summary>
        private string GetVslFlight()
        {
            string vslFlight = string.Empty;
            switch ((FileMovementType)Enum.Parse(typeof(FileMovementType), _View.SelectedFile.MovementType.ToString()))
            {
                case FileMovementType.ExportLCL:
                case FileMovementType.ReExportLCL:
                    vslFlight = _View.SelectedFile.VSL1 + (string.IsNullOrEmpty(_View.SelectedFile.VslVoy1)? "" : " V." + _View.SelectedFile.VslVoy1);
                    break;
                case FileMovementType.ExportAir:
                case FileMovementType.ReExportAir:
                    vslFlight = _View.SelectedFile.Flight1;
                    break;
            }
            return vslFlight;
        }

        /// <summary>
        /// Zero is shown as a blank cell rather than a formatted zero.
        /// </summary>
        private string FormatDecimal(decimal d)
        {
            return d == 0 ? string.Empty : d.ToString(_View.DecimalFormatString);
        }

        /// <summary>
        /// Shipper "A" and consignee "B" give "S/ A\nC/ B". A missing side is dropped, so only
        /// consignee "B" gives "C/ B", and both empty gives "".
        /// </summary>
        private string FormatShipperCnee(string shipper, string cnee)
        {
            return (string.IsNullOrEmpty(shipper) ? string.Empty : "S/ " + shipper + "\n")
                    + (string.IsNullOrEmpty(cnee) ? string.Empty : "C/ " + cnee);
        }

        /// <summary>
        /// Picks one of three layouts, checked in order: ExportAir only (not ReExportAir) shows
        /// chargeable weight; CY handling shows the container text; anything else shows weight and
        /// volume. Each layout returns null when its quantity is missing or zero. The volume unit
        /// is "cbm" when the cargo unit is "kgs" in any case, otherwise "cft".
        /// </summary>
        private string FormatVolume(DummyFreight freight)
        {
            String cargoUnit = _View.CargoUnit.ToLower(), cbm = cargoUnit == "kgs" ? "cbm" : "cft";

            if (freight.MovementType == (byte)FileMovementType.ExportAir.GetHashCode())
            {
                if (freight.ChargeableWeight == null || freight.ChargeableWeight == 0)
                    return null;
                return freight.ChargeableWeight.Value.ToString(_View.DecimalFormatString) + " " + cargoUnit + "\r\n" + freight.HandlingTerm;
            }
            else if (freight.HandlingTerm == FileHandlingTerm.CY.ToString())
            {
                if (string.IsNullOrEmpty(freight.Container))
                    return null;
                return freight.Container + "\r\n" + freight.HandlingTerm;
            }
            else
            {
                if (freight.TotalWeight == null || freight.TotalWeight == 0)
                    return null;

                // With DecimalFormatString "#,##0.00", weight 1200, unit "kgs", volume 3.5 and
                // term "CFS", this yields "1,200.00 kgs/ 3.50 cbm" followed by a line break and
                // "CFS".
                return string.Format(
                    "{0:" + _View.DecimalFormatString + "} {1}/ {2}{3}\r\n{4}",
                    freight.TotalWeight,
                    cargoUnit,
                    (freight.TotalVolume == null || freight.TotalVolume == 0 ? string.Empty : freight.TotalVolume.Value.ToString(_View.DecimalFormatString)) + " ",
                    cbm,
                    freight.HandlingTerm);
            }
        }

        /// <summary>
        /// Same weight and volume text as the last branch of FormatVolume, but on one line and
        /// without the handling term.
        /// </summary>
        private string FormatGrandVolume(DummyFreight freight)
        {
            String cargoUnit = _View.CargoUnit.ToLower(), cbm = cargoUnit == "kgs" ? "cbm" : "cft";

            return string.Format(
                "{0:" + _View.DecimalFormatString + "} {1}/ {2} {3}",
                freight.TotalWeight,
                cargoUnit,
                (freight.TotalVolume == null || freight.TotalVolume == 0 ? string.Empty : freight.TotalVolume.Value.ToString(_View.DecimalFormatString)),
                cbm);
        }

        #endregion Private

        /// <summary>
        /// Gets the report currency's rate and the charge currency's rate from the view for the
        /// charge's posting date. A charge already in local currency uses 1 instead of a lookup.
        /// Report amounts use the ratio charge rate ÷ report rate; local amounts use the charge
        /// rate alone. For example, Buying 100 with charge rate 25000 and report rate 27000 gives
        /// buying ≈ 92.59 and buyingLocal 2,500,000.
        /// </summary>
        private void ExchangeMoney(
            DummyFreight freight,
            out decimal buyingLocal, out decimal buying, out decimal buyingVAT,
            out decimal buyingVATLocal,
            out decimal sellingLocal, out decimal selling, out decimal sellingVAT,
            out decimal sellingVATLocal)
        {
            decimal exchangeRate;
            // A missing report-currency rate stops the whole report with an exception, so no
            // partial totals are returned.
            var roeReport = _View.GetForeignCurrencyRate(_View.CurrencyReport, freight.PostingDate, _View.currencyReportList);

            if (roeReport == null)
            {
                throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError
                {
                    Description = string.Format("Please entry R.O.E for {0}/{1} to process Report.", _View.CurrencyLocal, _View.CurrencyReport),
                });
            }

            var brRoe = _View.CurrencyLocal == freight.CurrencyCode ? 1 : _View.GetForeignCurrencyRate(freight.CurrencyCode, freight.PostingDate, _View.currencyReportList);
            if (brRoe == null)
            {
                throw new PelnevikException(new PELNEVIK.Libs.Entity.TransactionError
                {
                    Description = string.Format("Please entry R.O.E for {0}/{1} to process Report.", _View.CurrencyLocal, freight.CurrencyCode),
                });
            }

            // When the report currency matches the charge currency (ignoring case), the ratio is
            // skipped entirely and the rate is 1.
            if (StringHelper.EqualsIgnoreCase(_View.CurrencyReport, freight.CurrencyCode))
            {
                exchangeRate = 1;
            }
            else
            {
                exchangeRate = brRoe.Value / roeReport.Value;
            }

            buying = (freight.Buying ?? 0) * exchangeRate;
            // The local amount applies only the charge rate. A charge already in local currency is
            // multiplied by 1.
            buyingLocal = (freight.Buying ?? 0) * (freight.CurrencyCode != _View.CurrencyLocal ? brRoe.Value : 1);

            buyingVAT = (freight.BuyingVAT ?? 0) * exchangeRate;
            buyingVATLocal = (freight.BuyingVAT ?? 0) * (freight.CurrencyCode != _View.CurrencyLocal ? brRoe.Value : 1);

            selling = (freight.Selling ?? 0) * exchangeRate;
            sellingLocal = (freight.Selling ?? 0) * (freight.CurrencyCode != _View.CurrencyLocal ? brRoe.Value : 1);

            sellingVAT = (freight.SellingVAT ?? 0) * exchangeRate;
            sellingVATLocal = (freight.SellingVAT ?? 0) * (freight.CurrencyCode != _View.CurrencyLocal ? brRoe.Value : 1);
        }

        /// <summary>
        /// Adds the report-currency amounts to the plain totals and the local amounts to the Local
        /// totals. VAT1 collects buying VAT and VAT2 collects selling VAT.
        /// </summary>
        private void ProcessAmount(DummyFreight freight, DummyProfit profit, decimal buyingLocal, decimal buying, decimal buyingVAT, decimal buyingVATLocal, decimal sellingLocal, decimal selling, decimal sellingVAT, decimal sellingVATLocal)
        {
            _GrandTotal.GrandTotalBuying += buying;
            _GrandTotal.GrandTotalBuyingLocal += buyingLocal;
            _GrandTotal.GrandTotalSelling += selling;
            _GrandTotal.GrandTotalSellingLocal += sellingLocal;
            _GrandTotal.GrandTotalVat1 += buyingVAT;
            _GrandTotal.GrandTotalVat1Local += buyingVATLocal;
            _GrandTotal.GrandTotalVat2 += sellingVAT;
            _GrandTotal.GrandTotalVat2Local += sellingVATLocal;
        }

        /// <summary>
        /// Appends the subtotal and sub-balance rows for one document. It uses the raw amounts in
        /// each charge's own currency, not the converted ones. Each cell lists one entry per
        /// currency joined by " + ", for example "150.00 USD + 20.00 EUR". Currencies whose total
        /// is zero are left out. If every currency is zero, DefaultIfEmpty yields a single null and
        /// the cell stays null.
        /// </summary>
        private void ProcessSubTotal(List<DummyProfit> profitList, Guid? hblID, List<DummyFreight> list)
        {
            // Rescans the whole list for the given document on each call, grouping by currency so
            // each currency gets its own sum.
            var sum = list.Where(r => r.DocumentID == hblID).GroupBy(r => new { r.FileID, r.DocumentID, r.CurrencyCode, }).Select(grp => new
            {
                grp.Key.FileID,
                grp.Key.DocumentID,
                grp.Key.CurrencyCode,
                Buying = grp.Sum(r => r.Buying ?? 0),
                Selling = grp.Sum(r => r.Selling ?? 0),
                BuyingVAT = grp.Sum(r => r.BuyingVAT ?? 0),
                SellingVAT = grp.Sum(r => r.SellingVAT ?? 0),
            });

            profitList.Add(new DummyProfit
            {
                Type = ProfitType.SubTotal,
                FileID = _View.FileID,
                HblID = hblID,
                Charge = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_SUBTOTAL"),
                Buying = sum.Where(r => r.Buying != 0).Select(r => r.Buying.ToString(_View.FormatDecimal(r.CurrencyCode)) + " " + r.CurrencyCode).DefaultIfEmpty().Aggregate((x, y) => x + " + " + y),
                Selling = sum.Where(r => r.Selling != 0).Select(r => r.Selling.ToString(_View.FormatDecimal(r.CurrencyCode)) + " " + r.CurrencyCode).DefaultIfEmpty().Aggregate((x, y) => x + " + " + y),
                VAT1 = sum.Where(r => r.BuyingVAT != 0).Select(r => r.BuyingVAT.ToString(_View.FormatDecimal(r.CurrencyCode)) + " " + r.CurrencyCode).DefaultIfEmpty().Aggregate((x, y) => x + " + " + y),
                VAT2 = sum.Where(r => r.SellingVAT != 0).Select(r => r.SellingVAT.ToString(_View.FormatDecimal(r.CurrencyCode)) + " " + r.CurrencyCode).DefaultIfEmpty().Aggregate((x, y) => x + " + " + y),
            });


            // The sub-balance is selling minus buying per currency, placed in the Buying column.
            // VAT2 minus VAT1 goes in the VAT1 column. Buying 100 and selling 150 in USD show
            // "50.00 USD".
            profitList.Add(new DummyProfit
            {
                Type = ProfitType.SubBalance,
                FileID = _View.FileID,
                HblID = hblID,
                Charge = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_SUBBALANCE"),
                Buying = sum.Where(r => r.Buying != 0 || r.Selling != 0).Select(r => (r.Selling - r.Buying).ToString(_View.FormatDecimal(r.CurrencyCode)) + " " + r.CurrencyCode).DefaultIfEmpty().Aggregate((x, y) => x + " + " + y),
                VAT1 = sum.Where(r => r.BuyingVAT != 0 || r.SellingVAT != 0).Select(r => (r.SellingVAT - r.BuyingVAT).ToString(_View.FormatDecimal(r.CurrencyCode)) + " " + r.CurrencyCode).DefaultIfEmpty().Aggregate((x, y) => x + " + " + y),
            });

            _GrandTotal.SumSelling = 0;
            _GrandTotal.SumBuying = 0;
        }

        /// <summary>
        /// Builds a single volume text for the whole file and appends the four summary rows. The
        /// volume text joins up to three parts with " + ": air chargeable weight, non-CY weight and
        /// volume, and CY containers.
        /// </summary>
        private void ProcessSummary(List<DummyProfit> profitList, List<DummyFreight> list)
        {
            string volumeAll = string.Empty;
            String cargoUnit = _View.CargoUnit.ToLower(), cbm = cargoUnit == "kgs" ? "cbm" : "cft";

            // Each charge row of a document repeats that document's weight. Grouping on
            // (DocumentID, ChargeableWeight) counts it once per document: document A with two rows
            // of 500 and document B with 300 give 800. Rows with a zero weight are excluded.
            var aiweight = list.Where(r => r.MovementType == (byte)FileMovementType.ExportAir.GetHashCode() && (r.ChargeableWeight != null && (r.ChargeableWeight != 0 || r.ChargeableWeight == null)))
                .GroupBy(r => new { r.DocumentID, r.ChargeableWeight })
                .Sum(r => r.Key.ChargeableWeight ?? 0);
            if (aiweight != 0)
            {
                volumeAll += aiweight + " " + cargoUnit;
            }

            // Uses the same once-per-document counting for weight and volume on non-air rows that
            // are not CY.
            var lciweight = list.Where(r => r.MovementType != (byte)FileMovementType.ExportAir.GetHashCode() && r.HandlingTerm != FileHandlingTerm.CY.ToString() && (r.TotalWeight != null && (r.TotalWeight != 0 || r.TotalWeight == null)))
                .GroupBy(r => new { r.DocumentID, r.TotalWeight })
                .Sum(r => r.Key.TotalWeight ?? 0);
            var lcivolume = list.Where(r => r.MovementType != (byte)FileMovementType.ExportAir.GetHashCode() && r.HandlingTerm != FileHandlingTerm.CY.ToString() && (r.TotalVolume != null && (r.TotalVolume != 0 || r.TotalVolume == null)))
                .GroupBy(r => new { r.DocumentID, r.TotalVolume })
                .Sum(r => r.Key.TotalVolume ?? 0);
            if (lciweight != 0)
            {
                if (!string.IsNullOrEmpty(volumeAll)) volumeAll += " + ";
                // Produces text such as "1,200.00 kgs/ 3.50 cbm". The volume figure is omitted
                // when the volume total is zero.
                volumeAll += lciweight.ToString(_View.DecimalFormatString) + " " + cargoUnit + "/ " + (lcivolume != 0 ? lcivolume.ToString(_View.DecimalFormatString) + " " : string.Empty) + cbm;
            }

            // Reads the raw rows because the grouped list no longer has ContSizeCode and Quantity.
            // This field is always set when the list is non-empty, since both come from the same
            // fetch. Repeated (DocumentID, size, quantity) lines count once.
            var cyv = _DummyFreightList.Where(r =>
                r.MovementType != (byte)FileMovementType.ExportAir.GetHashCode() && r.HandlingTerm == FileHandlingTerm.CY.ToString())
                .GroupBy(r => new { r.DocumentID, r.ContSizeCode, r.Quantity })
                .Select(r => new { r.Key.DocumentID, r.Key.ContSizeCode, r.Key.Quantity })
                .ToList();

            // Document A with 2x20 and document B with 1x20 and 1x40 give "3x20' + 1x40'". With no
            // CY rows, DefaultIfEmpty yields null and this part is skipped.
            var container = cyv.GroupBy(r => r.ContSizeCode).Select(grp => grp.Sum(r => r.Quantity ?? 0).ToString(_View.NumberFormatString) + "x" + grp.Key + "'").DefaultIfEmpty().Aggregate((i, j) => i + " + " + j);
            if (!string.IsNullOrEmpty(container))
            {
                if (!string.IsNullOrEmpty(volumeAll)) volumeAll += " + ";
                volumeAll += container;
            }

            // Summary row with the report-currency grand totals. It also carries the combined
            // volume text.
            profitList.Add(new DummyProfit
            {
                Type = ProfitType.GrandReport,
                FileID = _View.FileID,
                Shipper = "Volume",
                Carrier = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_SUMMARY"),
                Charge = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_TEXT3"),
                Buying = FormatDecimal(_GrandTotal.GrandTotalBuying),
                VAT1 = FormatDecimal(_GrandTotal.GrandTotalVat1),
                Selling = FormatDecimal(_GrandTotal.GrandTotalSelling),
                VAT2 = FormatDecimal(_GrandTotal.GrandTotalVat2),
                Volume = volumeAll,
            });

            // Row with the grand totals in local currency.
            profitList.Add(new DummyProfit
            {
                Type = ProfitType.GrandLocal,
                FileID = _View.FileID,
                Charge = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_TEXT2"),
                Buying = FormatDecimal(_GrandTotal.GrandTotalBuyingLocal),
                VAT1 = FormatDecimal(_GrandTotal.GrandTotalVat1Local),
                Selling = FormatDecimal(_GrandTotal.GrandTotalSellingLocal),
                VAT2 = FormatDecimal(_GrandTotal.GrandTotalVat2Local),
            });

            // Balance row, computed from report-currency totals as selling minus buying and VAT2
            // minus VAT1. A zero balance shows as a blank cell.
            profitList.Add(new DummyProfit
            {
                Type = ProfitType.Balance,
                FileID = _View.FileID,
                Charge = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_BALANCE"),
                Buying = FormatDecimal(_GrandTotal.GrandTotalSelling - _GrandTotal.GrandTotalBuying),
                VAT1 = FormatDecimal(_GrandTotal.GrandTotalVat2 - _GrandTotal.GrandTotalVat1),
            });

            // Label-only row with no amounts.
            profitList.Add(new DummyProfit
            {
                Type = ProfitType.OnBehalfOfPartner,
                FileID = _View.FileID,
                Charge = ResManager.GetString(ResCategory.Profit, "GSMS_PROFIT_TEXT1"),
            });
        }

        /// <summary>
        /// Entry point for the report. It fetches the rows, then emits the header, the charge rows,
        /// the per-document subtotals and the final summary, all in that order.
        /// </summary>
        public List<DummyProfit> GetProfit()
        {
            var list = GetFreightDataArray();

            var profitList = new List<DummyProfit>();
            // Totals start from zero on each call. ProcessAmount and ProcessSummary read this
            // field, so they must run only after this line.
            _GrandTotal = new DummyGrandTotal();
            // With no freight rows, an empty list is returned: no header, subtotal or summary
            // rows.
            if (list.Count > 0)
            {
                DummyFreight freight = list[0];
                // Seeds the per-document values from the first row. The loop re-seeds them at each
                // document boundary.
                Guid? hblID = freight.DocumentID;
                string hblNo = freight.DocumentNo;
                string shipperCnee = FormatShipperCnee(freight.ShipperName, freight.CneeName);
                string volume = FormatVolume(freight);

                // The header row reuses the report's columns for file data: Carrier holds the file
                // number, HBLNo holds the MBL, and Buying holds the origin and destination codes.
                // Selling shows ETD, then "/ " and ETA. Air files use Etd1 and Eta1, LCL files use
                // VslEtd1 and VslEta1, and other movement types get "".
                profitList.Add(new DummyProfit
                {
                    Type = ProfitType.File,
                    FileID = _View.SelectedFile.ID,
                    Carrier = _View.SelectedFile.FileNo,
                    HBLNo = _View.SelectedFile.MBL,
                    Shipper = _View.SelectedFile.HandlingAgentName,
                    Charge = _View.SelectedFile.VslVoy1,
                    Volume = GetVslFlight(),
                    Buying = _View.SelectedFile.PORCode + (!string.IsNullOrEmpty(_View.SelectedFile.FdestCode) ? "/ " + _View.SelectedFile.FdestCode : null),
                    Selling = (_View.SelectedFile.MovementType == (byte)FileMovementType.ExportAir.GetHashCode()
                                || _View.SelectedFile.MovementType == (byte)FileMovementType.ReExportAir.GetHashCode()
                                ? (_View.SelectedFile.Etd1 == null ? "" : _View.SelectedFile.Etd1.Value.ToString(_View.DateTimeFormatString))
                                : _View.SelectedFile.MovementType == (byte)FileMovementType.ExportLCL.GetHashCode()
                                    || _View.SelectedFile.MovementType == (byte)FileMovementType.ReExportLCL.GetHashCode()
                                    ? (_View.SelectedFile.VslEtd1 == null ? "" : _View.SelectedFile.VslEtd1.Value.ToString(_View.DateTimeFormatString))
                                    : "")
                            + (_View.SelectedFile.MovementType == (byte)FileMovementType.ExportAir.GetHashCode()
                                || _View.SelectedFile.MovementType == (byte)FileMovementType.ReExportAir.GetHashCode()
                                ? (_View.SelectedFile.Eta1 == null ? "" : "/ " + _View.SelectedFile.Eta1.Value.ToString(_View.DateTimeFormatString))
                                : _View.SelectedFile.MovementType == (byte)FileMovementType.ExportLCL.GetHashCode()
                                    || _View.SelectedFile.MovementType == (byte)FileMovementType.ReExportLCL.GetHashCode()
                                    ? (_View.SelectedFile.VslEta1 == null ? "" : "/ " + _View.SelectedFile.VslEta1.Value.ToString(_View.DateTimeFormatString))
                                    : ""),
                });

                // The index is advanced inside the body so the boundary check can look at the next
                // row before the loop tests it.
                for (int i = 0; i < list.Count; )
                {
                    freight = list[i];

                    // The rate columns are filled only when the matching amount is non-zero and
                    // RoeLocal is present. Zero or missing amounts give null cells.
                    DummyProfit profit = new DummyProfit
                    {
                        Type = ProfitType.Normal,
                        FileID = freight.FileID,
                        HblID = freight.DocumentID,
                        Carrier = freight.CarrierName,
                        HBLNo = hblNo,
                        Shipper = shipperCnee,
                        Volume = volume,
                        Charge = freight.Description,
                        Buying = freight.Buying == null || freight.Buying == 0 ? null : FormatDecimal(freight.Buying.Value),
                        VAT1 = freight.BuyingVAT == null || freight.BuyingVAT == 0 ? null : FormatDecimal(freight.BuyingVAT.Value),
                        ROE1 = freight.Buying == null || freight.Buying == 0 || freight.RoeLocal == null ? null : FormatDecimal(freight.RoeLocal.Value),
                        Selling = freight.Selling == null || freight.Selling == 0 ? null : FormatDecimal(freight.Selling.Value),
                        VAT2 = freight.SellingVAT == null || freight.SellingVAT == 0 ? null : FormatDecimal(freight.SellingVAT.Value),
                        ROE2 = freight.Selling == null || freight.Selling == 0 || freight.RoeLocal == null ? null : FormatDecimal(freight.RoeLocal.Value),
                        CurrencyCode = freight.CurrencyCode,
                        PostingDate = freight.PostingDate == null ? (String)null : freight.PostingDate.Value.ToString(_View.DateTimeFormatString),
                    };

                    profitList.Add(profit);

                    // Clears the document number, parties and volume so that only the first charge
                    // row of each document displays them.
                    hblNo = string.Empty;

                    shipperCnee = string.Empty;
                    volume = string.Empty;

                    decimal buying;
                    decimal buyingLocal;
                    decimal buyingVAT;
                    decimal buyingVATLocal;
                    decimal selling;
                    decimal sellingLocal;
                    decimal sellingVAT;
                    decimal sellingVATLocal;

                    // Every out parameter is a decimal, so they bind by position. Swapping two of
                    // them would compile and silently mix report and local totals.
                    ExchangeMoney(
                        freight,
                        out buyingLocal, out buying, out buyingVAT, out buyingVATLocal,
                        out sellingLocal, out selling, out sellingVAT, out sellingVATLocal);

                    ProcessAmount(freight, profit, buyingLocal, buying, buyingVAT, buyingVATLocal, sellingLocal, selling, sellingVAT, sellingVATLocal);

                    i++;

                    // A document ends at the end of the list or when the next row has a different
                    // DocumentID. This only works because the list is sorted by DocumentID.
                    if (list.Count == i || (hblID != list[i].DocumentID))
                    {
                        ProcessSubTotal(profitList, hblID, list);

                        // Loads the next document's number, parties and volume for its first
                        // charge row.
                        if (i < list.Count)
                        {
                            freight = list[i];
                            hblID = freight.DocumentID;
                            hblNo = freight.DocumentNo;
                            shipperCnee = FormatShipperCnee(freight.ShipperName, freight.CneeName);
                            volume = FormatVolume(freight);
                        }
                    }
                }

                // Runs once after all documents, when _GrandTotal holds every row's amounts.
                ProcessSummary(profitList, list);
            }

            return profitList;
        }

        #endregion
    }
}
