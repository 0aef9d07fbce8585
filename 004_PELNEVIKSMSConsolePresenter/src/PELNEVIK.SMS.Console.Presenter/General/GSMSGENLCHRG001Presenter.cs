using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    /// <summary>
    /// Presenter for the charge cost list screen. Each method opens its own ChannelManager and
    /// disposes it before returning.
    /// </summary>
    class GSMSGENLCHRG001Presenter
    {
        #region Public members
        /// <summary>
        /// Hàm khởi tạo.
        /// </summary>
        /// <param name="view">Đối tượng View tương ứng.</param>
        public GSMSGENLCHRG001Presenter(Interface.IGSMSGENLCHRG001View view)
        {
            _View = view;
        }
        /// <summary>
        /// The finalizer only drops the view reference. It holds no channel.
        /// </summary>
        ~GSMSGENLCHRG001Presenter()
        {
            _View = null;
        }
        #endregion

        #region Private members
        private Interface.IGSMSGENLCHRG001View _View;
        #endregion

        #region Public members
        /// <summary>
        /// Hàm truy vấn dữ liệu cho màn hình
        /// </summary>
        /// <returns>ChargeCost entity</returns>
        public IList<ChargeCost> GetChargeCostList(out bool hasMoreResult)
        {
            // The result is deserialized inside the using block, so the reply is read before the
            // manager closes the factory.
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();
                // Filters are passed by position and must keep the service method's parameter
                // order. hasMoreResult is filled by the service call.
                return JsonConvert.DeserializeObject<IList<ChargeCost>>(service.ChargeCost_GetList(_View.ChargeCostCode, _View.ChargeCostName, _View.ChargeCostLocalName, _View.ChargeCostDesc, _View.ChargeCostShortName, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        /// <summary>
        /// Hàm xóa dữ liệu
        /// </summary>
        /// <param name="objsNeedDelete">Danh sách thđối tượng cần xóa</param>
        public void DeleteChargeCost(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();
                // Soft delete by ID list. Restoring goes through ChargeCost_Undelete with the same
                // kind of list.
                service.ChargeCost_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Hàm phục hồi dữ liệu
        /// </summary>
        /// <param name="objsNeedUndelete">Danh sách thđối tượng cần phục hồi</param>
        public void UndeleteChargeCost(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();
                service.ChargeCost_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Hàm xóa dữ liệu trên form
        /// </summary>
        public void ClearData()
        {
            // Resets every filter that GetChargeCostList sends, so the next query is unfiltered
            // apart from deleted records being excluded.
            _View.ChargeCostCode = string.Empty;
            _View.ChargeCostName = string.Empty;
            _View.ChargeCostLocalName = string.Empty;
            _View.ChargeCostDesc = string.Empty;
            _View.ChargeCostShortName = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// Hàm truy vấn dữ liệu cho màn hình
        /// </summary>
        /// <returns>ChargeCost entity</returns>
        public IList<ChargeCost> AutoLoad()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = channelManager.CreateGeneralChannel();
                // Reads no filters from the view.
                return JsonConvert.DeserializeObject<IList<ChargeCost>>(service.ChargeCost_AutoLoad());
            }
        }
        #endregion
    }
}
