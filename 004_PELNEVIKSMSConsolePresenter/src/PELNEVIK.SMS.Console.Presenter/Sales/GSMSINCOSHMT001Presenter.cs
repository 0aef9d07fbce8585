/*
 * Searches files and contacts by the view's DocNo and fetches freight billing data, reading every
 * filter from the view. GetFileByFileNo and GetPartnerByName return deserialized lists typed as
 * object, and NotExist relies on the first to check whether DocNo matches exactly one file.
 * GetListFreightBilling passes the view's ID, routing, moving, date and handling filters and
 * returns the service's raw string.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSINCOSHMT001Presenter
    {
        private IGSMSINCOSHMT001View _View;

        public GSMSINCOSHMT001Presenter(IGSMSINCOSHMT001View view)
        {
            _View = view;
        }

        internal object GetFileByFileNo()
        {
            using(ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<DocumentHeader>>(serviceProxy.File_GetByFileNo(_View.DocNo));
            }
        }

        internal object GetPartnerByName()
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService serviceProxy = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Contact>>(serviceProxy.Contact_GetActivedList(string.Empty, _View.DocNo));
            }
        }

        public bool NotExist()
        {
            List<DocumentHeader> files = GetFileByFileNo() as List<DocumentHeader>;
            // True for a null result, no match, or more than one match, so only a single match
            // counts as existing; two headers with the same number give true.
            return (files == null || files.Count == 0 || files.Count > 1);
        }

        internal string GetListFreightBilling()
        {
            using (ChannelManager<IDocumentService> channel = new ChannelManager<IDocumentService>())
            {
                // Passed by ref with an initial value of true; any value the service writes back
                // is discarded when the method returns.
                bool isIncluedDestHandling = true;
                IDocumentService serviceProxy = channel.CreateGeneralChannel();
                return serviceProxy.FreightBilling_GetFreightBillingListForIcomeReport(_View.DocID, _View.DocNo, _View.RoutingType, _View.MovingType, _View.DateFrom, _View.DateTo, ref isIncluedDestHandling, true, _View.HandlingTerm);
            }
        }
    }
}
