/*
 * Supplies a performance report screen with its data: report rows built from the view's date range
 * and filter fields, country and port lists scoped by the view's Traffic value, and a list of ROE
 * entries. Each call opens and disposes its own channel. Report rows, countries and ports arrive
 * as JSON and are deserialized, while the ROE list is returned by the service as objects and kept
 * in a field for reuse.
 */
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT015Presenter
    {
        #region Init

        IGSMSDOCSRPRT015View _View;

        public GSMSDOCSRPRT015Presenter(IGSMSDOCSRPRT015View view)
        {
            _View = view;
        }

        #endregion

        #region Public Events

        public List<DummyFreightBilling> GetListForGeneralPerformanceReport()
        {
            using (ChannelManager<IDocumentService> chnlMng = new ChannelManager<IDocumentService>())
            {
                var channel = chnlMng.CreateGeneralChannel();
                // The view supplies every filter value except the positions passed as null; the
                // more-results flag from the service is discarded, so callers get only the rows.
                var result = channel.DocumentHeader_GetForPerformanceReport(_View.DateFrom, _View.DateTo, _View.Direction, _View.MovingType, null, _View.HandlingTerm, null, _View.ShipmentType, _View.CargoSource, _View.SalesMan, _View.POLCode, _View.PODCode, _View.OriginCountry, _View.Traffic, _View.DestCountry, _View.Transaction, null, out bool hasMoreResult, false);
                return JsonConvert.DeserializeObject<List<DummyFreightBilling>>(result);
            }
        }

        public List<Country> GetListCountry()
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                var result = channel.Country_GetListByRegion(_View.Traffic);
                return JsonConvert.DeserializeObject<List<Country>>(result);
            }
        }

        public List<PortCity> GetListPortCity(string countryCode)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                var result = channel.PortCity_GetListByCountryOrRegion(_View.Traffic, countryCode);
                return JsonConvert.DeserializeObject<List<PortCity>>(result);
            }
        }

        /// <summary>
        /// Cache for GetTodayRoeList, kept for the lifetime of the presenter.
        /// </summary>
        List<ROE> _RoeList;

        public IEnumerable<ROE> GetTodayRoeList()
        {
            // The service is queried only when the cache is null or empty. An empty reply
            // therefore causes a new query on every call, while a non-empty list is reused until
            // the presenter is discarded.
            if (_RoeList == null || _RoeList.Count == 0)
            {
                using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
                {
                    IGeneralService channel = chnlMng.CreateGeneralChannel();
                    _RoeList = channel.Roe_GetLastedListByMaxRateDate();
                }
            }
            return _RoeList;
        }
        #endregion
    }
}
