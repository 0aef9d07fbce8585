/*
 * Drives a contact-group search screen. The search filters live on the view, and each call reads
 * them, opens a general-service channel and makes one remote group call. Read calls turn the
 * returned JSON into GroupOfContact objects. Apart from the view reference, nothing is kept
 * between calls, so the filter fields must be set, or reset with ClearData, before GetGroupList
 * runs. Every service call gets its own ChannelManager inside a using block.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCGRP001Presenter
    {
        /// <summary>
        /// The only shared state: every filter read and every ClearData write goes through it, so
        /// the constructor must receive the view before any other method is used.
        /// </summary>
        private IGSMSGENLCGRP001View _View;
        public GSMSGENLCGRP001Presenter(IGSMSGENLCGRP001View view)
        {
            _View = view;
        }

        ~GSMSGENLCGRP001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Get list of contact groups
        /// </summary>
        /// <param name="hasMoreResult"></param>
        /// <returns></returns>
        public IList<GroupOfContact> GetGroupList(out bool hasMoreResult)
        {
            // The manager is created for this one call and disposed at the end of the block, even
            // when the service call or the JSON conversion throws.
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // The four view filters are sent as they stand. The service's own out parameter
                // assigns hasMoreResult, so the caller sees exactly what the service reports.
                return JsonConvert.DeserializeObject<IList<GroupOfContact>>(svc.GroupOfContact_GetList(_View.GroupCode,
                                                                                              _View.GroupName,
                                                                                              _View.GroupNote,
                                                                                              _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        /// <summary>
        /// Mark delete selected groups
        /// </summary>
        /// <param name="objsNeedDelete">List of id need to delete</param>
        public void DeleteGroups(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Only the ids are sent and the view's filters play no part. The list on screen is
                // not reloaded here.
                svc.GroupOfContact_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Undelete selected groups
        /// </summary>
        /// <param name="objsNeedUndelete">List of id need to undelete</param>
        public void UndeleteGroups(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                svc.GroupOfContact_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clear data of search 
        /// </summary>
        public void ClearData()
        {
            // Resets the text filters to empty and OnlyMarkDelete to false; these are the values
            // the next GetGroupList sends.
            _View.GroupCode = string.Empty;
            _View.GroupName = string.Empty;
            _View.GroupNote = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<GroupOfContact> AutoLoad()
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // No view filters and no hasMoreResult flag are involved, unlike GetGroupList; the
                // service's JSON is deserialized directly into the list.
                return JsonConvert.DeserializeObject<IList<GroupOfContact>>(svc.GroupOfContact_AutoLoad());
            }
        }
    }

}
