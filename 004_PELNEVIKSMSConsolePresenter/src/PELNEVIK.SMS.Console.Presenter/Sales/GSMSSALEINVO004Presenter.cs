/*
 * Presenter that fetches the history of the invoice open in the view; AutoLoad asks the document
 * service, by the working invoice's ID, for its InvoiceHistory list and returns it unchanged.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALEINVO004Presenter
    {
        IGSMSSALEINVO004View _View;

        public GSMSSALEINVO004Presenter(IGSMSSALEINVO004View view)
        {
            _View = view;
        }

        public IList<InvoiceHistory> AutoLoad()
        {
            using (ChannelManager<IDocumentService> cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService clientService = cm.CreateGeneralChannel();
                return clientService.InvoiceHistory_AutoLoad(_View.WorkingInvoice.ID);
            }
        }
    }
}
