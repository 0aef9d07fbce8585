/*
 * Presenter for a library list screen. It offers two queries over ISSNMService. GetLibraryList
 * returns Library entities and a has-more flag, filtered by group, file name, download number and
 * the mark-delete flag. GetListLibrary also passes OnOff and Access and turns the JSON reply into
 * a DataTable. ClearData puts every filter back to its cleared value, and delete and undelete both
 * take lists of IDs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMLIBRARYLISTPresenter
    {
        #region Method

        private ISSNMLIBRARYLIST _View;
        public SSNMLIBRARYLISTPresenter(ISSNMLIBRARYLIST view)
        {
            _View = view;
        }
        ~SSNMLIBRARYLISTPresenter()
        {
            _View = null;
        }

        #endregion

        #region Normal Function

        public void ClearData()
        {
            _View.OnlyMarkDelete = false;
            // GroupID is cleared to Guid.Empty instead of null, since it is a Guid.
            _View.GroupID = Guid.Empty;
            // DownNumber goes to -1, and OnOff and Access go to null, as the cleared state of
            // these filters; later queries pass these values on unchanged.
            _View.DownNumber = -1;
            _View.OnOff = null;
            _View.FileName = string.Empty;
            _View.Access = null;
        }

        #endregion

        #region Retrieving Data Function
        /// <summary>
        /// hasMoreResult is filled by the service's out parameter.
        /// </summary>
        public IList<Library> GetLibraryList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // OnOff and Access are not passed here, so they affect only GetListLibrary.
                return proxy.Library_GetList(_View.GroupID, _View.FileName,
                                             _View.DownNumber,
                                             _View.OnlyMarkDelete,
                                             out hasMoreResult).ToList();
            }
        }

        public void DeleteLibrary(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // UnDeleteLibrary takes the same kind of ID list to reverse this call.
                proxy.Library_SoftDelete(objsNeedDelete);
            }
        }

        public void UnDeleteLibrary(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                proxy.Library_Undelete(objsNeedUnDelete);
            }
        }

        public DataTable GetListLibrary()
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // The reply is deserialized into a DataTable, so its columns come from the JSON
                // rather than from a fixed entity type.
                return JsonConvert.DeserializeObject<DataTable>(proxy.Library_GetListJoinSet(_View.GroupID, _View.FileName, _View.DownNumber,
                                             _View.OnOff, _View.OnlyMarkDelete, _View.Access));
            }
        }

        #endregion
    }
}
