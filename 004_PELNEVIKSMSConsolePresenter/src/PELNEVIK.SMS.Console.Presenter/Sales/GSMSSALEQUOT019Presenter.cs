/*
 * Supports a quote detail screen: it looks up a port by code, loads the charge-per system codes
 * for the current culture, and saves the view's working quote detail. Each call opens and disposes
 * its own channel. Port and system code replies are JSON and are deserialized, while the update
 * call sends and returns QuoteDetail objects directly.
 */
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Exceptions;
using System;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT019Presenter
    {
        #region Init

        IGSMSSALEQUOT019View _View;

        public GSMSSALEQUOT019Presenter(IGSMSSALEQUOT019View view)
        {
            _View = view;
        }

        #endregion

        #region Public Events

        public PortCity GetPortByCode(string portCode)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                var result = channel.PortCity_GetByPortCode(portCode);
                return JsonConvert.DeserializeObject<PortCity>(result);
            }
        }

        /// <summary>
        /// GetChargeperList
        /// </summary>
        public List<Entity.IXLELIA.SystemCode> GetChargeperList()
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                var result = channel.SystemCode_GetList((int)Entity.Common.SystemCode.ChargePer, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name);
                var systemCode = JsonConvert.DeserializeObject<List<Entity.IXLELIA.SystemCode>>(result);
                // Keeps only entries whose Code lies from 1 to 20; for example, codes 0 and 21 are
                // dropped while 1 and 20 stay.
                return systemCode.Where(r => r.Code > 0 && r.Code < 21).ToList();
            }
        }

        /// <summary>
        /// Update quotedetail
        /// </summary>
        public QuoteDetail UpdateQuoteDetail()
        {
            using (ChannelManager<IDocumentService> chnlMng = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = chnlMng.CreateGeneralChannel();
                // The QuoteDetail returned by the service goes to the caller; the view's
                // WorkingQuoteDetail is not replaced here.
                return channel.QuoteDetail_Update(_View.WorkingQuoteDetail, null);
                
            }
        }
        #endregion
    }
}
