/*
 * Builds the cashier report list from the document service, filtered by the view's dates, bank
 * book, currency, type, business unit and object type.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    internal class GSMSDOCSRPRT001Presenter
    {
        private IGSMSDOCSRPRT001View _View;

        public GSMSDOCSRPRT001Presenter(IGSMSDOCSRPRT001View view)
        {
            _View = view;
        }

        public List<DummyReceipt> GetListForGrid(byte? Type, out bool hasMoreResult)
        {
            using (var db = new ChannelManager<Services.GateWay.Schema.IDocumentService>())
            {
                var serviceChannel = db.CreateGeneralChannel();
                // Every other filter is passed as null or false; the service sets hasMoreResult,
                // which is handed straight back to the caller.
                var res = JsonConvert.DeserializeObject<List<DummyReceipt>>(serviceChannel.Receipt_GetReceiptListForCashierReport(null, null, _View.DateFm, _View.DateTo, _View.BankBook, null, null, null, null, _View.Curr, null, false,_View.Type, _View.BizUnit, null, null,null, null, false, out hasMoreResult,_View.objectType));
                return res;
            }
        }
    }
}
