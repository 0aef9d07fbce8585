/*
 * Presenter for a transshipment tariff list that loads, searches, fetches and soft-deletes tariffs
 * through the general service. Each method opens and disposes its own channel. Results come back
 * as typed objects, with no JSON step.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALETARF001Presenter
    {
        private IGSMSSALETARF001View _View;

        #region Init Presenter

        /// <summary>
        /// khởi tạo các tham số giao tiếp
        /// </summary>
        public GSMSSALETARF001Presenter(IGSMSSALETARF001View view)
        {
            _View = view;
        }

        /// <summary>
        /// hủy các tham số giao tiếp
        /// </summary>
        ~GSMSSALETARF001Presenter()
        {
            // This only clears the view reference when the garbage collector finalizes the
            // presenter.
            _View = null;
        }

        #endregion       

        /// <summary>
        /// load list after start screen
        /// </summary>
        public List<TransshipmentTariff> AutoLoad()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                // No filter is sent, unlike in GetList.
                return cm.CreateGeneralChannel().TransshipmentTariff_AutoLoad();
            }
        }


        public List<TransshipmentTariff> GetList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                // The four search values are read from the view at call time, so the view's fields
                // must be set first. hasMoreResult is set by the service.
                var TransshipmentTariffList = cm.CreateGeneralChannel().TransshipmentTariff_GetList(_View.AgentID, _View.Origin, _View.ViaPort, _View.Destination, out hasMoreResult);
                return TransshipmentTariffList;
            }
        }        


        public void DeleteData(List<Guid> objs)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                // Tariffs are soft-deleted by ID list alone; no object type is passed.
                cm.CreateGeneralChannel().TransshipmentTariff_SoftDelete(objs);
            }
        }

        /// <summary>
        /// Lấy Transhipment Tariff theo ID
        /// </summary>
        /// <param name="id">Id</param>
        /// <returns>Single Transhipment Tariff</returns>
        public TransshipmentTariff GetById(Guid id)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                return cm.CreateGeneralChannel().TransshipmentTariff_GetByID(id);
            }
        }
    }
}
