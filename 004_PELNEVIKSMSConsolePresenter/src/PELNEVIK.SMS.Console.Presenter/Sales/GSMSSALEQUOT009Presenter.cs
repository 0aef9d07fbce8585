/*
 * Backs a quote screen that edits other freight charges and looks up related data. Save pushes the
 * view's whole WorkingQuoteOtherFrtChgList to the document service. The other methods only read:
 * charges for a given quote ID, contacts by code, and routing names for the view's WorkingQuote.
 * Each call opens and disposes its own channel, and no state other than the view reference is
 * kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using System.Data;
using PELNEVIK.SMS.Entity.IXLELIA;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT009Presenter
    {
        #region Attributes
        private IGSMSSALEQUOT009View _View;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSSALEQUOT009Presenter(IGSMSSALEQUOT009View view)
        {
            _View = view;
        }
        #endregion

        internal void Save()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Sends the entire list in one call; the service receives the rows as the view
                // currently holds them.
                documentService.QuoteOtherFrtChg_UpdateQuoteOverSeaCharge(_View.WorkingQuoteOtherFrtChgList);
            }
        }

        internal List<QuoteOtherFrtChg> GetListQuoteOtherFrtChg(Guid guid)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // The service returns a typed list directly, with no JSON step, unlike the contact
                // lookup below.
                return documentService.QuoteOtherFrtChg_GetListQuoteOtherFrtChg(guid);
            }
        }
        /// <summary>
        /// Lấy danh sách Partner
        /// </summary>
        /// <returns></returns>
        public List<Contact> GetContactListByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = channelManager.CreateGeneralChannel();
                // Contacts come back as JSON and are deserialized here.
                return JsonConvert.DeserializeObject<List<Contact>>(generalService.Contact_GetContactListByCode(contactCode));
            }
        }

        public List<SystemCode> GetRouting()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                var list = documentService.QuoteDetail_GetRoutingListByQuoteID(_View.WorkingQuote.ID);
                // Each routing string becomes a SystemCode with only Name set. For example, two
                // routes give two SystemCode items in the same order.
                return list.Select(r => new SystemCode(){Name= r}).ToList();
            }
        }
    }
}
