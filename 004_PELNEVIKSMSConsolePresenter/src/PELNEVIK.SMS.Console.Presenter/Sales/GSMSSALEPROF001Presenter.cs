/*
 * Fetches data for a profit statement inquiry screen. GetProfitStatementList reads its filter
 * values from the view at call time, sends them to the document service and deserializes the JSON
 * list it returns, passing the service's more-results flag back to the caller. GetTodayRoeList
 * returns ROE entries from the general service as typed objects. Each call opens its own channel
 * and disposes it when the call ends.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// GSMSSALEPROF001 = Profit Statement Inquiry
    /// </summary>
    class GSMSSALEPROF001Presenter
    {
        /// <summary>
        /// The reference of a real view in GUI.
        /// </summary>
        IGSMSSALEPROF001View _View;

        /// <summary>
        /// Create new instance of GSMSSALEPROF001Presenter.
        /// </summary>
        /// <param name="view"></param>
        public GSMSSALEPROF001Presenter(IGSMSSALEPROF001View view)
        {
            // The view is kept so that later calls can read its current filter values.
            _View = view;
        }

        /// <summary>
        /// hasMoreResult is set by the service call and tells the caller whether more rows exist
        /// than were returned.
        /// </summary>
        public List<DummyProfitStatement> GetProfitStatementList(out bool hasMoreResult)
        {
            using (ChannelManager<IDocumentService> chanel = new ChannelManager<IDocumentService>())
            {
                var _dal = chanel.CreateGeneralChannel();
                // The filters are read from the view at the moment of the call, so the view must
                // hold its final date range and filter values before this runs.
                return JsonConvert.DeserializeObject<List<DummyProfitStatement>>(_dal.FreightBilling_GetListForProfitStatement(_View.DateFm, _View.DateTo, _View.Direction, _View.MovingType,_View.HandlingTerm, out hasMoreResult));
            }
        }

        /// <summary>
        /// GetCurrencyROEInquiryList by RateDate. 
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ROE> GetTodayRoeList()
        {
            using (ChannelManager<IGeneralService> chanel = new ChannelManager<IGeneralService>())
            {
                IGeneralService _dal = chanel.CreateGeneralChannel();
                // This service method returns typed ROE objects, so unlike the profit list there
                // is no JSON step.
                return _dal.Roe_GetLastedListByMaxRateDate();
            }
        }
    }
}
