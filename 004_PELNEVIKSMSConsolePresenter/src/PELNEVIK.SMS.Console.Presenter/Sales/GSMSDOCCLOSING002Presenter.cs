/*
 * Creates a new closing document through the document service, using the closing date read from an
 * IGSMSDOCCLOSING001View.
 */
using System;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSDOCCLOSING002Presenter
    {
        Interface.IGSMSDOCCLOSING001View _View;

        public GSMSDOCCLOSING002Presenter(Interface.IGSMSDOCCLOSING001View view) { _View = view; }

        public void SaveClosingDate()
        {
            using (var cm = new ChannelManager<IDocumentService>())
            {
                IDocumentService c = cm.CreateGeneralChannel();
                // The date is passed as ClosingDate.Value, and the channel manager is disposed
                // once the call returns.
                c.ClosingDocument_CreateNewClosingDocument(_View.ClosingDate.Value);
            }
        }
    }
}
