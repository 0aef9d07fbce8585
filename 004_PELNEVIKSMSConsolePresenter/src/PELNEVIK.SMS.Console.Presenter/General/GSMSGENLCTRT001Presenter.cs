// GSMSGENLCTRT001Presenter.cs
// GSMSGENLCTRT001Presenter Presenter.
#region Using Directives
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.SMS.Services.GateWay.Schema;
#endregion

namespace PELNEVIK.SMS.Console.Presenter.General
{
    /// <summary>
    /// Serves the container type list screen: it reads the search filters from
    /// IGSMSGENLCTRT001View, queries IGeneralService for container types, and soft-deletes or
    /// restores them by ID. Each call opens and disposes its own channel. ClearData resets the
    /// filter fields on the view, and AutoLoad fetches a list without using them.
    /// </summary>
    internal class GSMSGENLCTRT001Presenter
    {
        #region Fields

        /// <summary>
        /// Get or set the view.
        /// </summary>
        private IGSMSGENLCTRT001View _View;
        
        #endregion

        #region Constructors
        
        /// <summary>
        /// Initializes a new instance of <see cref="GSMSGENLCTRT001Presenter"/> class.
        /// </summary>
        /// <param name="view">The View.</param>
        public GSMSGENLCTRT001Presenter(IGSMSGENLCTRT001View view)
        {
            _View = view;
        }
        
        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSGENLCTRT001Presenter"/> class.
        /// </summary>
        ~GSMSGENLCTRT001Presenter()
        {
            _View = null;
        }
        
        #endregion

        #region Methods

        #region Public Methods

        /// <summary>
        /// Passes code, name, size code, note and the OnlyMarkDelete flag from the view.
        /// hasMoreResult is set by the service through its out parameter, and the JSON reply is
        /// parsed into a list.
        /// </summary>
        public IList<ContType> GetContTypeList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<ContType>>(svc.ContType_GetLists(_View.ContTypeCode,
                                                      _View.ContTypeName,
                                                      _View.ContSizeCode,
                                                      _View.ContTypeNote,
                                                      _View.OnlyMarkDelete,
                                                      out hasMoreResult))
                                                      ;
            }
        }

        /// <summary>
        /// Sends the whole ID list in one call, marking those entries as deleted; UndeleteContType
        /// does the reverse.
        /// </summary>
        public void DeleteContType(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channel.CreateGeneralChannel();
                svc.ContType_SoftDelete(objsNeedDelete)
                    ;
            }
        }

        public void UndeleteContType(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channel.CreateGeneralChannel();
                svc.ContType_Undelete(objsNeedUndelete)
                    ;
            }
        }

        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            // Resets every filter the search reads, so the next GetContTypeList call passes empty
            // strings and OnlyMarkDelete set to false.
            _View.ContTypeCode = string.Empty;
            _View.ContTypeName = string.Empty;
            _View.ContTypeNote = string.Empty;
            _View.ContSizeCode = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        

        /// <summary>
        /// Ignores the view's filters and parses the JSON list that ContType_AutoLoad returns.
        /// </summary>
        public IList<ContType> AutoLoad()
        {
            using (ChannelManager<IGeneralService> channel = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channel.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<ContType>>(svc.ContType_AutoLoad());
            }
        }
        #endregion

        #endregion
    }
}
