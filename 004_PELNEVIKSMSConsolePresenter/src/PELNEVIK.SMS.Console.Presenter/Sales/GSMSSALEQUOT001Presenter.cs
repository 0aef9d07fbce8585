/*
 * Serves a quote-editing view: it looks up ports and contacts through the general service, and
 * creates, updates, approves, deletes and checks quotes through the document service. Most quote
 * calls take the view's WorkingQuote as input, so the view owns the quote state and the presenter
 * keeps only the view reference. Each method opens a new ChannelManager for one call, and the
 * manager is disposed when the using block exits, after that call returns. Port and contact
 * replies arrive as JSON strings and are deserialized here, while the document service returns
 * typed objects.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT001Presenter
    {
        private IGSMSSALEQUOT001View _View;

        public GSMSSALEQUOT001Presenter(IGSMSSALEQUOT001View view)
        {
            this._View = view;
        }

        public PortCity GetPortByCode(string portCode)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                return JsonConvert.DeserializeObject<PortCity>(channel.CreateGeneralChannel().PortCity_GetByPortCode(portCode));
            }
        }

        public List<PELNEVIK.SMS.Entity.GSMS.Contact> GetContactListByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                return JsonConvert.DeserializeObject<List<PELNEVIK.SMS.Entity.GSMS.Contact>>(channel.CreateGeneralChannel().Contact_GetContactListByCode(contactCode));
            }
        }

        public Quote UpdateOptionsQuote()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                return channel.CreateGeneralChannel().Quote_UpdateOptionsQuote(this._View.WorkingQuote);
            }
        }

        /// <summary>
        /// QuoteStatus is set on the view's own quote object before sending, so the view keeps the
        /// new status even if the service call then throws.
        /// </summary>
        public Quote SaveData()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService wsSSMintf = channel.CreateGeneralChannel();
                // An empty ID marks a quote not yet stored, which is created with the view's
                // CurrentRunningNumber. Its status becomes Expire when ExpDate is before now (for
                // example, yesterday) and Pending otherwise.
                if (this._View.WorkingQuote.ID == Guid.Empty)
                {
                    if (this._View.WorkingQuote.ExpDate < DateTime.Now)
                    {
                        _View.WorkingQuote.QuoteStatus = (byte)Quotation_Status.Expire;
                    }
                    else
                    {
                        _View.WorkingQuote.QuoteStatus = (byte)Quotation_Status.Pending;
                    }
                    return wsSSMintf.Quote_CreateNew(this._View.CurrentRunningNumber, this._View.WorkingQuote);
                }
                else
                {
                    // A stored quote is only ever switched to Expire: when ExpDate is still ahead,
                    // its current status is kept. The update also sends the view's
                    // WorkingQuoteDetailList.
                    if (this._View.WorkingQuote.ExpDate < DateTime.Now)
                    {
                        _View.WorkingQuote.QuoteStatus = (byte)Quotation_Status.Expire;
                    }
                    return wsSSMintf.Quote_Update(this._View.WorkingQuote, this._View.WorkingQuoteDetailList);
                }
            }
        }

        public void DeleteQuote()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                // Deletion takes a list of IDs, so the single current quote ID is wrapped in a
                // one-item list.
                channel.CreateGeneralChannel().Quote_DeleteQuote(new List<Guid>() { this._View.WorkingQuote.ID });
            }
        }

        public Tuple<Quote, List<QuoteDetail>, List<QuoteDetailLevel>> GetByQuoteId(Guid quoteId)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                return channel.CreateGeneralChannel().Quote_GetByQuoteId(quoteId);
            }
        }

        public Quote ApproveOrUnapproveQuote()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                return channel.CreateGeneralChannel().Quote_ApproveOrUnapproveQuote(this._View.WorkingQuote);
            }
        }

        internal bool CheckDuplicateForDocCode()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                // Sends the quote's ID, QuoteNo and DateCreate, and returns the service's answer
                // as a bool.
                return channel.CreateGeneralChannel().Quote_CheckDuplicate(this._View.WorkingQuote.ID, this._View.WorkingQuote.QuoteNo, this._View.WorkingQuote.DateCreate);
            }
        }

        public List<QuoteOtherFrtChg> GetListQuotationOtherFrtCharge(Guid quoteId)
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                return channel.CreateGeneralChannel().QuoteOtherFrtChg_GetListQuoteOtherFrtChg(quoteId);
            }
        }
    }
}
