/*
 * Drives a service-code search screen. Search filters sit on the view, ClearData resets them, and
 * the database methods each open a general-service channel for a single remote call. The list and
 * auto-load calls deserialize the service's JSON into ServiceCode objects. Soft delete and
 * undelete take only id lists, so they work on whatever the caller selected and not on the current
 * filters.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;


namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLSERC001Presenter
    {

        #region === Init instance ===

        /// <summary>
        /// Shared by ClearData and GetServiceCodeList: one writes the filters and the other reads
        /// them, so a search straight after ClearData sends the reset values.
        /// </summary>
        private IGSMSGENLSERC001View _View;
        public GSMSGENLSERC001Presenter(IGSMSGENLSERC001View view)
        {
            _View = view;
        }

        ~GSMSGENLSERC001Presenter()
        {
            _View = null;
        }

        

        #endregion

        #region === Other Function ===

        /// <summary>
        /// Clear data of search 
        /// </summary>
        public void ClearData()
        {
            _View.SerCode = string.Empty;            
            _View.SerName = string.Empty;           
            _View.Note = string.Empty;

            // Setting OnlyMarkDelete to false sends false as the mark-delete filter on the next
            // search.
            _View.OnlyMarkDelete = false;
        }

        #endregion

        #region === Working Database ==

        public IList<ServiceCode> GetServiceCodeList(out bool hasMoreResult)
        {
            // A new manager per call, disposed when the using block exits, whether the call
            // succeeds or throws.
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Sends SerCode, SerName, Note and OnlyMarkDelete in that order; hasMoreResult is
                // set by the service's own out parameter.
                return JsonConvert.DeserializeObject<IList<ServiceCode>>(svc.ServiceCode_GetList(_View.SerCode,
                                                                                              _View.SerName,
                                                                                              _View.Note,                                                                   
                                                                                              _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        public void DeleteServiceCode(List<Guid> objNeedDelete)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Only the ids are passed; the view is not touched, so the caller has to reload
                // the list to show the change.
                svc.ServiceCode_SoftDelete(objNeedDelete);
            }
        }

        public void UnDeleteServiceCode(List<Guid> objNeedUnDelete)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                svc.ServiceCode_Undelete(objNeedUnDelete);
            }
        }

        public IList<ServiceCode> AutoLoad()
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Uses no filters and reports no hasMoreResult flag; the service result is
                // deserialized as is.
                return JsonConvert.DeserializeObject<IList<ServiceCode>>(svc.ServiceCode_AutoLoad());
            }
        }
        #endregion

    }
}
