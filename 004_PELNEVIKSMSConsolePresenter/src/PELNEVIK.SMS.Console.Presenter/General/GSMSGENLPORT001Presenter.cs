/*
 * Supports a port/city search list through the general gateway service. It runs searches built
 * from the view's filter fields, soft-deletes and undeletes chosen IDs, looks up one port by code,
 * auto-loads a list and resets the filters. Search and auto-load results arrive as JSON strings
 * and are deserialized into PortCity lists. Each call opens and disposes its own channel manager.
 * The parameterless constructor leaves _View null, so such an instance can use only the methods
 * that don't touch the view: delete, undelete, lookup by code and auto-load.
 */
#region Using

using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Permission.Entity;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLPORT001Presenter
    {
        #region Variable

        private IGSMSGENLPORT001View _View;

        #endregion

        #region Contructor

        public GSMSGENLPORT001Presenter() { }

        public GSMSGENLPORT001Presenter(IGSMSGENLPORT001View view) {
            _View = view;
        }

        ~GSMSGENLPORT001Presenter() {
            _View = null;
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Filters are passed in this order: code, name, info, rule, sea, air, country,
        /// deleted-only. hasMoreResult is set by the service through its out parameter, and the
        /// presenter passes it on without looking at it.
        /// </summary>
        public IList<PortCity> GetPortCityList(out bool hasMoreResult) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<PortCity>>(channel.PortCity_GetList(_View.PortCityCode, _View.PortCityName, _View.PortCityInfo, _View.PortCityRule, _View.IsSea, _View.IsAir, _View.PortCityCountry, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        public void DeletePortCities(List<Guid> objsNeedDelete) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                channel.PortCity_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeletePortCities(List<Guid> objsNeedUndelete) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                channel.PortCity_Undelete(objsNeedUndelete);
            }
        }

        public PortCity PortCity_GetObjectByPortCode(string portCode) {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                // Unlike the list calls, this service call returns a PortCity object directly,
                // with no JSON step.
                return channel.PortCity_GetObjectByPortCode(portCode);
            }
        }

        /// <summary>
        /// IsSea and IsAir are not reset here, so those two filters keep their last values after
        /// the others are cleared.
        /// </summary>
        public void ClearData() {
            _View.PortCityCode = string.Empty;
            _View.PortCityName = string.Empty;
            _View.PortCityCountry = Guid.Empty;
            _View.PortCityRule = string.Empty;
            _View.PortCityInfo = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<PortCity> AutoLoad() {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>()) {
                var channel = service.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<PortCity>>(channel.PortCity_AutoLoad());
            }
        }

        #endregion
    }
}
