/*
 * Builds the list of documents, invoices and receipts up to a closing point, and records closings
 * through the document service. Each public method opens its own IDocumentService channel.
 * GetListForClosingDocument calls GetLastClosingDate, so a second channel is opened while the
 * first is still held.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSDOCCLOSING001Presenter
    {
        #region propertys
        IGSMSDOCCLOSING001View _View;
        #endregion
        public GSMSDOCCLOSING001Presenter(IGSMSDOCCLOSING001View view)
        {
            _View = view;
        }
        public List<DummyDataForCloseDocument> GetListForClosingDocument()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                // The last closing date and the view's PostingDate bound all three queries below,
                // and lastClosingDate may be null.
                DateTime? lastClosingDate = GetLastClosingDate();
                // The three lists are merged with Union, which also drops items that compare equal
                // under DummyDataForCloseDocument's default equality.
                return JsonConvert.DeserializeObject<List<DummyDataForCloseDocument>>(Service.DocumentHeader_GetListForClosingDocument(_View.PostingDate, lastClosingDate)).Union(JsonConvert.DeserializeObject<List<DummyDataForCloseDocument>>(Service.Invoice_GetListForClosingDocument(_View.PostingDate, lastClosingDate)))
                    .Union(JsonConvert.DeserializeObject<List<DummyDataForCloseDocument>>(Service.Receipt_GetListForClosingDocument(_View.PostingDate, lastClosingDate))).ToList();
            }
        }
        public void SaveData()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();

                // Only the ClosingDate of the view's WorkingClosingDocument is sent.
                Service.ClosingDocument_CreateNewClosingDocument(_View.WorkingClosingDocument.ClosingDate);
            }
        }

        /// <summary>
        /// GetClosingDate and GetLastClosingDate call different service operations, and each
        /// returns the service's nullable date unchanged.
        /// </summary>
        public DateTime? GetClosingDate()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                return Service.ClosingDocument_GetClosingDate();
            }
        }
        /// <summary>
        /// ham lay ra ngay closing gan nhat
        /// </summary>
        public DateTime? GetLastClosingDate()
        {
            using (var channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService Service = channel.CreateGeneralChannel();
                return Service.ClosingDocument_GetLastClosingDate();
            }
        }
    }
}
