/*
 * Serves a vessel list screen. Search filters held on the view are passed to the general service,
 * and its JSON reply is deserialized into vessels. The caller's ID lists are forwarded for soft
 * delete or undelete, and ClearData resets the filters. Each call uses its own channel, disposed
 * when the method returns.
 */
using System;
using System.Collections.Generic;

using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLVESS001Presenter
    {
        private IGSMSGENLVESS001View _View;

        public GSMSGENLVESS001Presenter(IGSMSGENLVESS001View view)
        {
            this._View = view;
        }

        ~GSMSGENLVESS001Presenter()
        {
            _View = null;
        }

        #region -- Method --
        /// <summary>
        /// Every filter goes through exactly as the view holds it, empty strings included.
        /// hasMoreResult is set by the service call, not computed here.
        /// </summary>
        public List<Vessel> GetVesselList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<Vessel>>(channel.Vessel_GetList(_View.VesselName, _View.Class, _View.Flag,
                    _View.LloydCode, _View.LengthOA, _View.GRT, _View.NRT, _View.ContainerCapacity, _View.Owner, _View.Operator,
                    _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        /// <summary>
        /// The caller's ID list is forwarded as is, with no filtering here.
        /// </summary>
        public void DeleteVessel(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                channel.Vessel_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteVessel(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                channel.Vessel_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Resets every text filter to empty and turns OnlyMarkDelete off. It does not reload the
        /// list itself; GetVesselList has to run again for the screen to reflect the cleared
        /// filters.
        /// </summary>
        public void ClearData()
        {
            _View.VesselName = string.Empty;
            _View.Class = string.Empty;
            _View.Flag = string.Empty;
            _View.LloydCode = string.Empty;
            _View.LengthOA = string.Empty;
            _View.GRT = string.Empty;
            _View.NRT = string.Empty;
            _View.ContainerCapacity = string.Empty;
            _View.Owner = string.Empty;
            _View.Operator = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<Vessel> AutoLoad()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                // Unlike GetVesselList, this passes no filters and deserializes straight into an
                // IList.
                return JsonConvert.DeserializeObject<IList<Vessel>>(channel.Vessel_AutoLoad());
            }
        }
        #endregion

    }
}
