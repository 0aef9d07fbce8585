/*
 * Works on the view's WorkingQuote through the document service. UpdateOptionsQuote sends the
 * quote and returns the quote the service hands back. GetHistoryListByQuoteID loads history rows
 * by that quote's ID. Both read WorkingQuote on each call, so it must be set on the view before
 * either is used.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEQUOT013Presenter
    {
        #region Attributes
        private IGSMSSALEQUOT013View _View;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GSMSSALEQUOT013Presenter(IGSMSSALEQUOT013View view)
        {
            _View = view;
        }
        #endregion

        /// <summary>
        /// Update Quote
        /// </summary>
        public Quote UpdateOptionsQuote()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // The returned Quote is whatever the service sends back; this method does not
                // write it into the view.
                return documentService.Quote_UpdateOptionsQuote(_View.WorkingQuote);
            }
        }

        /// <summary>
        /// Load History theo Quote
        /// </summary>
        public List<QuoteHistory> GetHistoryListByQuoteID()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // Uses only the working quote's ID; the result is returned as typed history
                // entries.
                return documentService.QuoteHistory_GetListByQuoteID(_View.WorkingQuote.ID);
            }
        }
    }
}
