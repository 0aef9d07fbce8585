/*
 * Builds a receivable and payable report from the filter values the view exposes. The document
 * service returns JSON rows, which are grouped by shipment, partner and currency fields and summed
 * into AR and AP totals. Each group is then mapped to an Account with joined display strings for
 * partner and port. When the view's ShowBalance is set, only rows that still have money remaining
 * are kept. It also loads document headers and offers a fixed list of transaction choices; each
 * call opens its own channel in a using block, so nothing is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    /// <summary>
    /// GSMSDOCSRPRT017Presenter
    /// </summary>
    internal class GSMSDOCSRPRT017Presenter
    {
        private IGSMSDOCSRPRT017View _View;

        public GSMSDOCSRPRT017Presenter(IGSMSDOCSRPRT017View view)
        {
            _View = view;
        }

        /// <summary>
        /// Get List For Accoutn Receivable Payable
        /// </summary>
        /// <param name="hasMoreResult">hasMoreResult</param>
        /// <returns>List<Account></returns>
        public List<Account> GetListForAccoutnReceivablePayable(out bool hasMoreResult)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService gsmsService = channelManager.CreateGeneralChannel();
                // Every filter value is read from the view at call time, and the service's
                // hasMoreResult out value flows straight back to the caller; a failed call or bad
                // JSON throws before any grouping happens.
                List<DummyAccountReceivablePayable> dummyList = JsonConvert.DeserializeObject<List<DummyAccountReceivablePayable>>(
                    gsmsService.FreightBilling_GetListForAcccountReceivablePaybel(_View.Direction, _View.MovingType,
                    _View.HandingTerm, _View.ShipmentType, _View.CargoSource, _View.FileNo,
                    _View.Partner, _View.ShowBalance, _View.DateTo, _View.Curr, out hasMoreResult));

                // Rows that share all eleven key fields collapse into one entry, and remaining is
                // the summed amount minus the summed paid; for example, rows with ARAmt 100 and 50
                // and ARpaid 30 and 0 give ARAmt 150, ARpaid 30 and ARremain 120.
                var tem = dummyList.GroupBy(i =>
                    new { Direction = i.Direction, Salesman = i.Salesman, Partner = i.Partner, PartnerCode = i.PartnerCode, HBLHawbNo = i.HBLHawbNo, FileJobNo = i.FileJobNo, ETDETA = i.ETDETA, VslFlight = i.VslFlight, Curr = i.Curr, POD = i.POD, POR = i.POR }).
                    Select(g => new
                    {
                        Direction = g.Key.Direction, Partner = g.Key.Partner, Salesman = g.Key.Salesman, PartnerCode = g.Key.PartnerCode, FileJobNo = g.Key.FileJobNo,
                        HBLHawbNo = g.Key.HBLHawbNo, VslFlight = g.Key.VslFlight, POR = g.Key.POR, POD = g.Key.POD, ETDETA = g.Key.ETDETA,
                        ARAmt = g.Sum(o => o.ARAmt), ARpaid = g.Sum(o => o.ARpaid), ARremain = g.Sum(o => o.ARAmt) - g.Sum(o => o.ARpaid),
                        APAmt = g.Sum(o => o.APAmt), APpaid = g.Sum(o => o.APpaid), APremain = g.Sum(o => o.APAmt) - g.Sum(o => o.APpaid), Curr = g.Key.Curr
                    }).ToList();


                List<Account> account = new List<Account>();
                foreach (var i in tem)
                {
                    Account a = new Account();
                    // Direction is nullable, so every group needs a value here or .Value throws.
                    a.Direction = i.Direction.Value;
                    string partnerSalesman = string.Empty;
                    // With both partner and salesman present they are joined by "/", e.g. "P1/S1"
                    // or "P1/S1/C1" when a code exists; otherwise plain concatenation leaves only
                    // the non-null part, so Partner "P1" with no salesman and code "C1" gives
                    // "P1/C1".
                    if (i.Partner != null && i.Salesman != null)
                    {
                        if (!string.IsNullOrEmpty(i.PartnerCode))
                        {
                            partnerSalesman = i.Partner + "/" + i.Salesman + "/" + i.PartnerCode;
                        }
                        else
                        {
                            partnerSalesman = i.Partner + "/" + i.Salesman;
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(i.PartnerCode))
                        {
                            partnerSalesman = i.Partner + i.Salesman + "/" + i.PartnerCode;
                        }
                        else
                        {
                            partnerSalesman = i.Partner + i.Salesman;
                        }
                    }
                    a.PartnerSalesman = partnerSalesman;
                    a.FileJobNo = i.FileJobNo;
                    a.HBLHawbNo = i.HBLHawbNo;
                    a.VslFlight = i.VslFlight;
                    string PORPOD = string.Empty;
                    // Same joining rule as above: "/" only when both ports exist, so POR "A" with
                    // no POD gives just "A".
                    if (i.POR != null && i.POD != null)
                    {
                        PORPOD = i.POR + "/" + i.POD;
                    }
                    else
                    {
                        PORPOD = i.POR + i.POD;
                    }
                    a.PORPOD = PORPOD;
                    a.ETDETA = i.ETDETA;
                    a.ARAmt = i.ARAmt.Value;
                    a.APAmt = i.APAmt.Value;
                    a.ARpaid = i.ARpaid.Value;
                    a.APPaid = i.APpaid.Value;
                    a.ARremain = i.ARremain.Value;
                    a.APremain = i.APremain.Value;
                    a.Curr = i.Curr;
                    account.Add(a);
                }

                // The filter runs after grouping, so it checks summed totals: a group is kept if
                // either the AR or the AP side still has a positive remainder.
                if (_View.ShowBalance)
                {
                    account = account.Where(r => r.ARremain > 0 || r.APremain > 0).ToList();
                }
                return account;
            }
        }

        /// <summary>
        /// Get Doc List Of File
        /// </summary>
        /// <returns>List<DocumentHeader></returns>
        public List<DocumentHeader> GetDocListOfFile()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService gsmsService = channelManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(gsmsService.DocumentHeader_AutoLoad());
            }
        }

        public List<Trans> GetListTrans() {
           // The first entry has an empty name and a null code, which gives a blank choice; the
           // other codes are 0 for A/R, 1 for A/P and 2 for all transactions.
           List<Trans> list= new List<Trans>(){ new Trans(){ Name="", Code=null },
                new Trans(){ Name="A/R", Code=0},
                 new Trans(){ Name="A/P", Code=1},
                 new Trans(){ Name="All trans", Code=2}
            };

           return list;
        }


        /// <summary>
        /// Item type for that choice list; Code is nullable so the blank entry can carry no code.
        /// </summary>
        public class Trans { 
        public string Name { get; set;}
         public Byte? Code { get; set; }
        }
    }
}
