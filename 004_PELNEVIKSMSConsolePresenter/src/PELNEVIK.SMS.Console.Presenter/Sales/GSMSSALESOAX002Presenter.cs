/*
 * Backs a statement-of-account list screen. Contacts are looked up by code through the general
 * service. SOA rows are searched with the filters held by the view. Soft delete and undelete act
 * on lists of SOA IDs. Search results come back as JSON and are deserialized into DummySOA, while
 * the delete calls return nothing. Each method opens and disposes its own channel, and the only
 * state kept is the view reference.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALESOAX002Presenter
    {
        #region Membership attributes
        private IGSMSSALESOAX002View _View;
        #endregion
        #region Constructors
        public GSMSSALESOAX002Presenter(IGSMSSALESOAX002View view)
        {
            _View = view;
        }
        #endregion
        #region Action methods

        /// <summary>
        /// Lấy danh sách Partner
        /// </summary>
        /// <returns></returns>
        public List<Contact> GetContactListByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = channelManager.CreateGeneralChannel();
                // The service replies with JSON, which is deserialized into a list of contacts.
                return JsonConvert.DeserializeObject<List<Contact>>(generalService.Contact_GetContactListByCode(contactCode));
            }
        }

        public List<DummySOA> GetSOAList(out bool hasMoreResult)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // The filters are read from the view at call time and passed in the service's
                // fixed order, with a literal false for one argument. The service's hasMoreResult
                // flag goes straight to the caller's out parameter.
                return JsonConvert.DeserializeObject<List<DummySOA>>(documentService.SOA_GetSOAList(_View.RefNo, _View.SelectedPartner, _View.SelectedSettledBy, _View.SOADateFm, _View.SOADateTo, _View.Transaction, _View.Direction, false, out hasMoreResult));
            }
        }

        /// <summary>
        /// Xóa dữ liệu SOA
        /// </summary>
        public void DeleteSOA(List<Guid> objNeedDelete)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Sends the caller's ID list as given; nothing is returned or checked here.
                documentService.SOA_Delete(objNeedDelete);
            }
        }

        /// <summary>
        /// Undelete dữ liệu SOA
        /// </summary>
        /// <param name="objNeedDelete"></param>
        public void UndeleteSOA(List<Guid> objNeedDelete)
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // The reverse of DeleteSOA for the same kind of ID list, again passed through
                // unchanged.
                documentService.SOA_UnDelete(objNeedDelete);
            }
        }
        #endregion

    }
}
