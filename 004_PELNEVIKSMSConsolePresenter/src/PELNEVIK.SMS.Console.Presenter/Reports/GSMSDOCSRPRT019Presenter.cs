/*
 * Supplies data to an aging report screen. GetListForAgingReport sends the view's filter values
 * and today's date to the document service, deserializes the JSON rows, and passes the service's
 * hasMoreResult flag back to the caller. GetListCurrency fetches currencies for a combo box. Each
 * call opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using Newtonsoft.Json.Linq;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT019Presenter
    {
        private IGSMSDOCSRPRT019View _View;

       
        public GSMSDOCSRPRT019Presenter(IGSMSDOCSRPRT019View view)
        {
            _View = view;
        }

        public List<DataForAgingReport> GetListForAgingReport(out bool hasMoreResult)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService proxy = channelManager.CreateGeneralChannel();
                // BillToId.Value throws when the view has no bill-to ID, so it must be set first.
                // The date is DateTime.Now.Date, the local date with the time cut off, so runs on
                // the same day send the same date.
                return JsonConvert.DeserializeObject<List<DataForAgingReport>>(
                      proxy.FreightBilling_GetListForAgingReport(_View.Agent,
                      _View.BillToId.Value,
                      _View.PartnerName,
                      _View.ReportType,
                      _View.Direction,
                      _View.MovingType,
                      _View.HandingTerm,
                      DateTime.Now.Date,
                      out hasMoreResult));                                                           
                                             
            }
        }

        /// <summary>
        /// Gets the list currency.
        /// </summary>
        /// <returns></returns>
        internal List<Currency> GetListCurrency()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = channelManager.CreateGeneralChannel();
                // The currency list arrives as JSON and is deserialized here.
                return JsonConvert.DeserializeObject<List<Currency>>(proxy.Currency_GetListForCombo());
            }
        }

    }
}
