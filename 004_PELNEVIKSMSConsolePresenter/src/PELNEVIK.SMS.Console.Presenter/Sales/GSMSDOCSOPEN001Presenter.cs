/*
 * Relays currency-report and closing-document requests from its view to the document service. Each
 * method opens its own ChannelManager, creates a channel, makes one call, and disposes the manager
 * when the using block exits. OpenDocument and Save read their inputs from the view at call time,
 * so the view must have them filled first.
 */
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Collections.Generic;
namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSDOCSOPEN001Presenter
    {
        private IGSMSDOCSOPEN001View _View;

        public GSMSDOCSOPEN001Presenter(IGSMSDOCSOPEN001View view)
        {
            this._View = view;
        }

        public List<System.DateTime> GetClosingDateList()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                return _channel.ClosingDocument_GetClosingDateList();
            }
        }

        public List<CurrencyReport> GetAll()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                return _channel.CurrencyReport_GetAllCurrencyReport();
            }
        }

        public void OpenDocument()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                // Sends the view's MaxClosingDate as the date to open.
                _channel.CurrencyReport_OpenDocument(this._View.MaxClosingDate);
            }
        }

        /// <summary>
        /// closingDate defaults to null and is passed through unchanged, together with the view's
        /// CurrencyRoeList.
        /// </summary>
        public void Save(System.DateTime? closingDate = default(System.DateTime?))
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                IDocumentService _channel = channelManager.CreateGeneralChannel();
                _channel.CurrencyReport_CreateNew(this._View.CurrencyRoeList, closingDate);
            }
        }
    }
}
