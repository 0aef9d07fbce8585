/*
 * Fetches daily operation report rows from the document service, filtered by the document type,
 * activity, date range, users and notes that the view holds. The JSON reply becomes a list of
 * DummyDailyOperation, or an empty list when the reply is an empty string.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Reports
{
    class GSMSDOCSRPRT002Presenter
    {
        #region Membership attributes
        private IGSMSDOCSRPRT002View _View;
        #endregion
        #region Constructors
        public GSMSDOCSRPRT002Presenter(IGSMSDOCSRPRT002View view)
        {
            _View = view;
        }
        #endregion
        #region Action methods

        public List<DummyDailyOperation> GetList()
        {
            using (ChannelManager<IDocumentService> channelManager = new ChannelManager<IDocumentService>())
            {
                bool moreResult;
                IDocumentService documentService = channelManager.CreateGeneralChannel();
                // The two enum-like view values are converted by parsing their string form into
                // int. The service's moreResult flag is not passed back to the caller.
                string result = documentService.DocumentHeader_GetListDaiyOperation(int.Parse(_View.DocumentType.ToString()), int.Parse(_View.OperationActivity.ToString()), _View.ActionDateFm, _View.ActionDateTo, _View.UserEntry, _View.UserRelease, _View.Notes, out moreResult);
                // An empty reply returns a new empty list without deserializing, so callers always
                // get a non-null list for that case.
                if (result != "")
                {
                    return JsonConvert.DeserializeObject<List<DummyDailyOperation>>(result);
                }

                return new List<DummyDailyOperation>();
            }
        }
        #endregion
    }
}
