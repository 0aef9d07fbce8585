/*
 * Backs a region search screen over the service reached through ISSNMService. The search reads
 * code, name, note and the deleted-only flag from the view at call time and hands them to the
 * service, which returns typed region lists with no JSON step. Delete and undelete forward id
 * lists unchanged, and ClearData resets the four filters. Each call opens its own channel inside a
 * using block, so it is disposed after each call. Unlike the other presenters, this one has no
 * finalizer.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLREGN001Presenter
    {
        private ISSNMGENLREGN001View _View;
        public SSNMGENLREGN001Presenter(ISSNMGENLREGN001View view)
        {
            _View = view;
        }
        public IList<SRegion> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService chnl = cm.CreateGeneralChannel();
                return chnl.SRegion_AutoLoad();
            }
        }
        public IList<SRegion> GetRegionList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService chnl = cm.CreateGeneralChannel();
                // hasMoreResult is set by the service; the list comes back already typed.
                return chnl.SRegion_GetList(_View.RegionCode, _View.RegionName, _View.RegionNote, _View.OnlyMarkDelete, out hasMoreResult);
            }
        }

        public void DeleteRegions(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService chnl = cm.CreateGeneralChannel();
                chnl.SRegion_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteRegions(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService chnl = cm.CreateGeneralChannel();
                chnl.SRegion_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Text filters become empty strings rather than null, and OnlyMarkDelete is set to false.
        /// </summary>
        public void ClearData()
        {
            _View.RegionCode = string.Empty;
            _View.RegionNote = string.Empty;
            _View.RegionName = string.Empty;
            _View.OnlyMarkDelete = false;
        }
    }
}
