/*
 * Fetches receipt rows for a cashier report grid from the document service and maps the returned
 * JSON into DummyReceipt objects.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT003Presenter
    {
        private IGSMSDOCSRPRT003View _View;

        public GSMSDOCSRPRT003Presenter(IGSMSDOCSRPRT003View view)
        {
            _View = view;
        }

        #region Init Presenter
        
        public List<DummyReceipt> GetListForGrid(Byte? Type, out bool hasMoreResult)
        {
            using (var chanel = new ChannelManager<IDocumentService>())
            {
                // Filter values are read from the view: the date range, cash book, currency, type,
                // business unit and object type. The other positional arguments are fixed nulls
                // and flags, and hasMoreResult is filled by the service call.
                var JsonString = chanel.CreateGeneralChannel().Receipt_GetReceiptListForCashierReport(null, null,
                _View.DateFm, _View.DateTo, _View.CashBook, null, null, null, null, _View.Curr, null, true, _View.Type,
                _View.BizUnit, null, null, null, null, false, out hasMoreResult, _View.objectType, null);

                var list = JsonConvert.DeserializeObject<List<DummyReceipt>>(JsonString);
                return list;
            }
        }

        #endregion       
    }
}
