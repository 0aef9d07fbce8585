/*
 * Presenter for a port and city list screen. It reads search criteria from the view and queries
 * the ISSNMService channel for matching SPortCity records. It also soft-deletes and restores
 * records by ID list, resets the criteria, and fetches the auto-load list. Each call opens and
 * disposes its own channel manager.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.IXLELIA;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLPORT001Presenter
    {
        /// <summary>
        /// Every search criterion is read from this view at call time and written back to it by
        /// ClearData.
        /// </summary>
        private ISSNMGENLPORT001View _View;

        public SSNMGENLPORT001Presenter(ISSNMGENLPORT001View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Lấy danh sách cảng thành phố
        /// </summary>
        public IList<SPortCity> GetPortCityList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // The view's criteria are passed straight through. hasMoreResult comes from the
                // service's out parameter. The manager is disposed after the return value is
                // computed.
                return svc.SPortCity_GetList(this._View.PortCityCode,
                                             this._View.PortCityName,
                                             this._View.PortCityInfo,
                                             this._View.PortCityRule,
                                             this._View.IsSea,
                                             this._View.IsAir,
                                             this._View.PortCityCountry,
                                             this._View.OnlyMarkDelete,
                                             out hasMoreResult);
            }
        }

        /// <summary>
        /// Xóa cảng - thành phố
        /// </summary>
        public void DeletePortCities(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // The caller's list of IDs is passed on unchanged.
                svc.SPortCity_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Phụ hồi lại cảng - thành phố
        /// </summary>
        public void UndeletePortCities(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // This restores records by ID and mirrors DeletePortCities.
                svc.SPortCity_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Làm mới các điều kiện tìm kiếm
        /// </summary>
        public void ClearData()
        {
            // Text criteria become empty strings, the country becomes Guid.Empty and every flag
            // becomes false, so the next GetPortCityList sends these reset values.
            this._View.PortCityCode = string.Empty;
            this._View.PortCityName = string.Empty;
            this._View.PortCityCountry = Guid.Empty;
            this._View.PortCityRule = string.Empty;
            this._View.PortCityInfo = string.Empty;
            this._View.IsAir = false;
            this._View.IsSea = false;
            this._View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// Lấy danh sách cảng thành phố
        /// </summary>
        public IList<SPortCity> AutoLoad()
        {
            using (ChannelManager<ISSNMService> manager = new ChannelManager<ISSNMService>())
            {
                ISSNMService svc = manager.CreateGeneralChannel();
                // Unlike GetPortCityList, this call takes no criteria from the view.
                return svc.SPortCity_AutoLoad();
            }
        }
    }
}
