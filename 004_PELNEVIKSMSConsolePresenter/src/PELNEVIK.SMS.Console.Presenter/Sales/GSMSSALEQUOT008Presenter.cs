/*
 * Backs an air quote detail view: it looks up a port by code, lists contacts matching a code, and
 * saves the view's detail and level lists. Each call opens and disposes its own general or
 * document service channel.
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


namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALEQUOT008Presenter
    {
        private IGSMSSALEQUOT008View _View;

        public GSMSSALEQUOT008Presenter(IGSMSSALEQUOT008View view)
        {
            _View = view;
        }

        public PortCity GetPortByCode(string portCode)
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceChannel = db.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<PortCity>(serviceChannel.PortCity_GetByPortCode(portCode));
            }
        }
        public List<Contact> GetContactListByCode(string contactCode)
        {
            using (var db = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceChannel = db.CreateGeneralChannel();
                // The JSON reply is deserialized into a list and returned without a null check.
                return JsonConvert.DeserializeObject<List<Contact>>(serviceChannel.Contact_GetContactListByCode(contactCode));
            }
        }

        public void SaveData()
        {
            using (var db = new ChannelManager<IDocumentService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // The detail and level lists go to the service in one call, so both are read from
                // the view at the moment of saving.
                serviceChannel.QuoteDetail_AddNewForAir(_View.WorkingQuoteDetailList, _View.WorkingQuoteDetailLevelList);
            }
        }
    }
}
