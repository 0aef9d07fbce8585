using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    /// <summary>
    /// Presenter for editing one quote detail. General-service calls return JSON text and are
    /// deserialized here, while document-service calls return typed objects.
    /// </summary>
    internal class GSMSSALEQUOT021Presenter
    {
        private IGSMSSALEQUOT021View _View;

        public GSMSSALEQUOT021Presenter(IGSMSSALEQUOT021View view)
        {
            _View = view;
        }

        public PortCity GetPortByCode(string portCode)
        {
            using (var c = new ChannelManager<IGeneralService>())
            {
                var service = c.CreateGeneralChannel();
                // The port is looked up by code, not by ID. The caller gets whatever the JSON
                // deserializes to.
                return JsonConvert.DeserializeObject<PortCity>(service.PortCity_GetByPortCode(portCode));
            }
        }

        /// <summary>
        /// Get danh sách detail line theo ID của detail cha
        /// </summary>
        /// <param name="id">Id của detail cha</param>
        /// <returns>Danh sách detail line</returns>
        public List<QuoteDetailLevel> GetQuoteDetailLevelByQuoteDetailID(Guid id)
        {
            using (var c = new ChannelManager<IDocumentService>())
            {
                var service = c.CreateGeneralChannel();
                // The list comes back already typed, so no JSON step is needed, unlike the
                // general-service lookups in this class.
                return service.QuoteDetailLevel_GetListByQuoteDetailID(id);
            }
        }

        /// <summary>
        /// Update thông tin của 1 chi tiết của báo giá
        /// </summary>
        public QuoteDetail Update()
        {
            using (var c = new ChannelManager<IDocumentService>())
            {
                var service = c.CreateGeneralChannel();
                // The detail and its level lines are sent together in one call. The QuoteDetail
                // returned is the one the service sends back.
                return service.QuoteDetail_Update(_View.WorkingQuoteDetail, _View.WorkingQuoteDetailLevelList);
            }
        }

        /// <summary>
        /// Lấy danh sách Contact theo code
        /// </summary>
        /// <param name="contactCode">code của Contact</param>
        /// <returns>Danh sách contact</returns>
        public List<Contact> GetContactListByCode(string contactCode)
        {
            using (var c = new ChannelManager<IGeneralService>())
            {
                var service = c.CreateGeneralChannel();
                // The lookup by code returns a list, so a code can match more than one contact.
                return
                    JsonConvert.DeserializeObject<List<Contact>>(service.
                        Contact_GetContactListByCode(contactCode));
            }
        }
    }
}
