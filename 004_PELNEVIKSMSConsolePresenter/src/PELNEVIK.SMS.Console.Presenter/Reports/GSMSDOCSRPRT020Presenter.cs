/*
 * Fetches data for the GSMSDOCSRPRT020 report: aging report detail rows for the partner chosen on
 * the view, and the currency list for a combo box. Each call opens and disposes its own channel
 * and deserializes the JSON reply with Json.NET.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    internal class GSMSDOCSRPRT020Presenter
    {
        private IGSMSDOCSRPRT020View _View;

        public GSMSDOCSRPRT020Presenter(IGSMSDOCSRPRT020View view)
        {
            _View = view;
        }

        public List<DumpAgingReportDetail> GetListForAgingReportDetail()
        {
            using (ChannelManager<IDocumentService> c = new ChannelManager<IDocumentService>())
            {
                IDocumentService service = c.CreateGeneralChannel();
                // DateTime.Now.Date passes today's local date with the time set to midnight, so
                // the same partner can yield different rows on different days.
                string fa = service.FreightBilling_GetListForAgingReportDetail(_View.PartnerId
                    , _View.PartnerName
                    , DateTime.Now.Date);
                List<DumpAgingReportDetail> lstFBforAging = JsonConvert.DeserializeObject<List<DumpAgingReportDetail>>(fa);
                return lstFBforAging;
            }
        }

        /// <summary>
        /// Lấy danh sách tiền tệ để hiển thị trên combo
        /// </summary>
        internal List<Currency> GetListCurrency()
        {
            using (var c = new ChannelManager<IGeneralService>())
            {
                var service = c.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Currency>>(service.Currency_GetListForCombo());
            }
        }
    }
}
