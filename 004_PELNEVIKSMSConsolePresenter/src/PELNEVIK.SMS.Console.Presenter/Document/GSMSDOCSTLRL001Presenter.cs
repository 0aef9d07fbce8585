/*
 * Loads and searches telex releases for a list screen. AutoLoad takes typed entities straight from
 * the document service. GetTelexReleaseList first checks the issue-date range, then passes the
 * view's search fields to a service call that answers with JSON text. Each call opens and disposes
 * its own service channel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using System.ServiceModel;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    using PELNEVIK.SMS.Console.Presenter.Document.Interface;

    internal class GSMSDOCSTLRL001Presenter
    {
        #region Constructor, Destructor

        public GSMSDOCSTLRL001Presenter(IGSMSDOCSTLRL001View view)
        {
            _View = view;
        }

        ~GSMSDOCSTLRL001Presenter()
        {
            _View = null;
        }

        #endregion Constructor, Destructor

        #region Properties

        /// <summary>
        /// View given at construction; the search reads all its criteria from here.
        /// </summary>
        private IGSMSDOCSTLRL001View _View;

        #endregion Properties

        #region Methods
        public List<TelexRelease> AutoLoad()
        {
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();
                // There is no JSON step here, because this service method returns entities
                // directly.
                return contract.TelexRelease_AutoLoad();
            }
        }
        public List<TelexRelease> GetTelexReleaseList()
        {
            // Throws before any channel is opened when the date range is invalid.
            CheckDataBeforeSearch();
            using (ChannelManager<IDocumentService> proxy = new ChannelManager<IDocumentService>())
            {
                IDocumentService contract = proxy.CreateGeneralChannel();
                // Every view field is passed as it is, so blank or null criteria reach the service
                // unchanged.
                return JsonConvert.DeserializeObject<List<TelexRelease>>(
                    contract.TelexRelease_JoinTelexReleaseDetail(_View.TlxNo, _View.FileNo, _View.Receiver, _View.Status
                        , _View.DateIssueFrom, _View.DateIssueTo, _View.HBLNo));
            }
        }
        #endregion Methods

        #region Helper Methods
        private void CheckDataBeforeSearch()
        {
            List<ErrorDetail> lst = new List<ErrorDetail>();
            string REQUIRE_FIELD = ResManager.GetString(ResCategory.Common, "COMMON_SEARCH_CANNOT_SEARCH_TO");

            // Only an issue-date To without a From is rejected; a From date alone is allowed. The
            // message uses the "cannot search to" text even though the variable is named
            // REQUIRE_FIELD.
            if (_View.DateIssueFrom == null && _View.DateIssueTo != null)
            {
                lst.Add(new ErrorDetail
                {
                    ControlCauseError = "dateDateIssueFrom",
                    Description = string.Format(REQUIRE_FIELD, ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_TLRL_DATEISSUEFROM"))
                });
            }

            if (lst.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PROCESS_FAIL"),
                    ErrorsList = lst
                });
            }
        }
        #endregion Helper Methods
    }
}
