/*
 * Feeds a freight billing report screen. One method fetches the current company through the SSNM
 * service, and another builds the report grid from the view's filters through the document
 * service. Each call opens and disposes its own channel; grid rows arrive as JSON and are
 * deserialized, while the company is returned as an object.
 */
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.Reports.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT018Presenter
    {
        #region Init

        IGSMSDOCSRPRT018View _View;

        public GSMSDOCSRPRT018Presenter(IGSMSDOCSRPRT018View view)
        {
            _View = view;
        }

        #endregion

        #region Public Events

        public Company GetCompanyByCurrentComID()
        {
            using (ChannelManager<ISSNMService> chnlMng = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = chnlMng.CreateGeneralChannel();
                return channel.Company_GetByCurrentComID();
            }
        }

        public List<DummyFreightBilling> GetListForGrid(out bool hasMoreResult)
        {
            using (ChannelManager<IDocumentService> chnlMng = new ChannelManager<IDocumentService>())
            {
                IDocumentService channel = chnlMng.CreateGeneralChannel();
                // The view's filters fill the named positions and the remaining ones are passed as
                // null; hasMoreResult is set by the service and handed back to the caller.
                var result = channel.FreightBilling_GetForFreightBillingReport(null, _View.ToDate, _View.Direction, _View.MovingType, _View.ChargeCost, _View.HandlingTerm, _View.Partner, _View.ShipmentType, _View.CargoSource, _View.SalesMan, null, null, null, null, null, null, _View.FileJobNo, out hasMoreResult, false, _View.PartnerType);
                return JsonConvert.DeserializeObject<List<DummyFreightBilling>>(result);
            }
        }
        #endregion
    }
}
