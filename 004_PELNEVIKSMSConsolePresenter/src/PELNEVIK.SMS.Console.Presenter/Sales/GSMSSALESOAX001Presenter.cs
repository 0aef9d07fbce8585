/*
 * Loads and maintains statements of account, building on GSMSSALESOAX000Presenter, which holds the
 * view. Lookup methods fetch contacts, invoices, agent invoices, bill numbers and receipt invoice
 * IDs from the general and document services, mostly as JSON strings turned into typed lists.
 * Invoice searches read the account code, direction and selected bill-to from the view, while the
 * by-SOA methods take the SOA's ID as an argument. DeleteSOA and CheckDuplicateForDocCode act
 * through the document service, and each call opens and disposes its own channel.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALESOAX001Presenter : GSMSSALESOAX000Presenter
    {
        /// <summary>
        /// Casts the base class's _View to this screen's interface on every access, so the members
        /// of IGSMSSALESOAX001View can be reached.
        /// </summary>
        private IGSMSSALESOAX001View View
        {
            get { return (IGSMSSALESOAX001View)_View; }
        }
        public GSMSSALESOAX001Presenter(IGSMSSALESOAX001View view)
            : base(view)
        {
        }
        #region get data list
        public List<Contact> GetContactListForSettledBySearch()
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                // Reads SelectedBillTo.ID without a null check, so a bill-to must be selected
                // before this call.
                return JsonConvert.DeserializeObject<List<Contact>>(serviceProxy.Contact_GetListForSettledBySOASearch(_View.SelectedBillTo.ID));
            }
        }
        public List<Contact> GetContactListByAcCode(string acCode)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contact>>(serviceProxy.Contact_GetContactListByAcCode(acCode));
            }
        }
        public List<Contact> GetContactListByAcCodeAndContactCode(string acCode, string contactCode)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                // This service method returns a typed list, so no JSON step is applied.
                return serviceProxy.Contact_GetContactListByAcCodeAndContactCode(acCode, contactCode);
            }
        }
        public List<DummyInvoice> GetInvoiceList(DateTime? InvPostingDateFm, DateTime? InvPostingDateTo)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // With no bill-to selected, null is passed as its ID instead of reading ID from a
                // null object.
                Guid? billToID = View.SelectedBillTo == null ? (Guid?)null : View.SelectedBillTo.ID;
                // The posting-date bounds are passed through unchanged and may be null.
                return JsonConvert.DeserializeObject<List<DummyInvoice>>(serviceProxy.Invoice_GetListForSOA(View.WorkingSOA.AccountCode, billToID, View.WorkingSOA.Direction, InvPostingDateFm, InvPostingDateTo));
            }
        }
        public List<Guid?> GetInvoiceIDListInReceipt()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // The element type is Guid?, so null entries in the returned JSON array
                // deserialize without error.
                return JsonConvert.DeserializeObject<List<Guid?>>(serviceProxy.ReceiptDetail_GetInvoiceIDList());
            }
        }
        public List<DummyInvoice> GetAgentInvoiceList(DateTime? InvPostingDateFm, DateTime? InvPostingDateTo)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                Guid? billToID = View.SelectedBillTo == null ? (Guid?)null : View.SelectedBillTo.ID;
                // Handles the bill-to the same way as GetInvoiceList, but this search takes no
                // direction argument.
                return JsonConvert.DeserializeObject<List<DummyInvoice>>(serviceProxy.AgentInvoice_GetListForSOA(View.WorkingSOA.AccountCode, billToID, InvPostingDateFm, InvPostingDateTo));
            }
        }
        public List<DummyMBL> GetHAWBList()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DummyMBL>>(serviceProxy.Hawb_GetHAWBForInvoice());
            }
        }
        public List<DummyMBL> GetMBLNoList()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DummyMBL>>(serviceProxy.HBL_GetHBLForInvoice());
            }
        }
        public List<DummyHBLHawbNo> GetHBLHawbNoList(List<Guid> guidList)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // Sends the whole invoice ID list in one call and maps the reply to HBL/HAWB
                // number rows.
                return JsonConvert.DeserializeObject<List<DummyHBLHawbNo>>(serviceProxy.FreightBilling_GetHBLHAWBNoByListInvoiceId(guidList));
            }
        }
        #endregion

        /// <summary>
        /// SOA_GetObjectByID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public SOA GetSOAByID(Guid id)
        {
            SOA soa;
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // If the service replies with the JSON literal null, soa is null and the caller
                // receives null.
                soa = JsonConvert.DeserializeObject<SOA>(serviceProxy.SOA_GetObjectByID(id));
                return soa;
            }
        }

        public List<DummyInvoice> GetInvoiceListBySOAId(Guid soaID)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DummyInvoice>>(serviceProxy.Invoice_GetListForSOABySOAId(soaID));
            }
        }
        /// <summary>
        /// Get all invoice in the SOA based on soaID
        /// </summary>
        /// <param name="soaId"></param>
        /// <returns></returns>
        public List<DummyInvoice> GetAgentInvoiceListBySOAId(Guid soaId)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DummyInvoice>>(serviceProxy.AgentInvoice_GetListForSOABySOAId(soaId));
            }
        }
        public List<Contact> GetContactListByCode(string code)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contact>>(serviceProxy.Contact_GetListForBillToSOASearch(code));
            }
        }
        public void DeleteSOA(List<Guid> objNeedDelete)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                // All IDs go to the service in a single delete call, with no check on this side
                // first.
                serviceProxy.SOA_Delete(objNeedDelete);
            }
        }
        #region General function
        /// <summary>
        /// kiểm tra trùng số SOA
        /// </summary>
        /// <returns></returns>
        internal bool CheckDuplicateForDocCode()
        {
            // Sends the working SOA's ID, SOANo and DateCreate to the service, and true means the
            // service reports the number as a duplicate.
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.SOA_IsDuplicateCode(_View.WorkingSOA.ID, _View.WorkingSOA.SOANo, _View.WorkingSOA.DateCreate);
            }
        }
        #endregion

    }
}
