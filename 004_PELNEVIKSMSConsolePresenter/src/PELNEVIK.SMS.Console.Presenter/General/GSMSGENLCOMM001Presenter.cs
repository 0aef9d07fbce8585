/*
 * Presenter for a commodity search list. It takes the code, name and only-mark-delete filters from
 * the view and passes them to the general service, then deserializes the JSON reply into Commodity
 * entities. Deleting and undeleting both send a list of IDs. ClearData resets the filters. Each
 * call opens a ChannelManager in a using block, so the channel is released on return or on an
 * exception.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCOMM001Presenter
    {
        #region Method

        private IGSMSGENLCOMM001View _View;
        public GSMSGENLCOMM001Presenter(IGSMSGENLCOMM001View view)
        {
            _View = view;
        }
        ~GSMSGENLCOMM001Presenter()
        {
            _View = null;
        }

        #endregion

        #region Retrieving Data Function

        /// <summary>
        /// hasMoreResult is filled from the service call's out parameter and tells the caller
        /// whether more rows matched than were returned.
        /// </summary>
        public IList<Commodity> GetCommodityList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                // The filter values are read from the view at call time, so the view must hold the
                // current filters before this is called.
                return JsonConvert.DeserializeObject<IList<Commodity>>(proxy.Commodity_GetList(_View.CommodityCode, _View.CommodityName,
                                                                      _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        public void DeleteCommodities(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                // UndeleteCommodities takes the same kind of ID list to reverse this call.
                proxy.Commodity_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteCommodities(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                proxy.Commodity_Undelete(objsNeedUndelete);
            }
        }
        #endregion

        /// <summary>
        /// Empty strings and an unchecked flag mean the next GetCommodityList call is not narrowed
        /// by filters from an earlier search.
        /// </summary>
        public void ClearData()
        {
            _View.CommodityCode = string.Empty;
            _View.CommodityName = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<Commodity> AutoLoad()
        {
            using (ChannelManager<IGeneralService> loader = new ChannelManager<IGeneralService>())
            {
                IGeneralService proxy = loader.CreateGeneralChannel();
                // Takes no filters from the view, unlike GetCommodityList.
                return JsonConvert.DeserializeObject<IList<Commodity>>(proxy.Commodity_AutoLoad());
            }
        }
    }
}
