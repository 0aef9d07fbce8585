/*
 * Supports a quote detail view by saving the view's detail list, loading the charge-per codes and
 * looking up a port by code. Each call opens and disposes its own service channel.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;
using System.Linq;
using SystemCode = PELNEVIK.SMS.Entity.IXLELIA.SystemCode;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEQUOT002Presenter
    {
        private IGSMSSALEQUOT002View _View;

        public GSMSSALEQUOT002Presenter(IGSMSSALEQUOT002View view)
        {
            _View = view;
        }
        public void SaveData()
        {
            using (var db = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // The view's detail list is passed to the service as it is, with no checks and no
                // reply read back.
                serviceChannel.QuoteDetail_AddNew(_View.WorkingQuoteDetailList);                
            }
        }
        public List<SystemCode> GetChargeperList()
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IGeneralService>())
            {
                Services.GateWay.Schema.IGeneralService serviceChannel = db.CreateGeneralChannel();
                var res = JsonConvert.DeserializeObject<List<SystemCode>>(serviceChannel.SystemCode_GetList((int)Entity.Common.SystemCode.GSMS_CHARGE_PER, UtilityHelper.SystemId, UtilityHelper.CurrentCulture.Name));
                // The list is fetched for the current system and culture, and only codes greater
                // than 0 and less than 21 are kept, so codes of 0 or 21 are dropped.
                return res.Where(r => r.Code > 0 && r.Code < 21).ToList();
            }
        }
        public PortCity GetPortByCode(string portCode)
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceChannel = db.CreateGeneralChannel();
                // Returns whatever the JSON reply deserializes to, with no null check.
                return JsonConvert.DeserializeObject<PortCity>(serviceChannel.PortCity_GetByPortCode(portCode));
            }
        }
    }
}
