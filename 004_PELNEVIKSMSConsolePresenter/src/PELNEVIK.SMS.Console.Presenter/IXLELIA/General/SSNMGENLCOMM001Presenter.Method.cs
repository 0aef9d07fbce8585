/*
 * Backs a commodity list screen. It reads the search filters (code, name, deleted-only flag) from
 * the view, passes them to the ISSNMService channel and returns the rows it gets back. It also
 * forwards soft-delete and undelete requests for a list of IDs. Every service call opens its own
 * ChannelManager inside a using block, so no channel outlives a single call. ClearData resets the
 * filters that GetCommodityList reads, and AutoLoad fetches the first grid rows without any
 * filter.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// ISSNMGENLCOMM001View presenter
    /// </summary>
    internal class SSNMGENLCOMM001Presenter
    {
        private ISSNMGENLCOMM001View _View;
      
        /// <summary>
        /// Contruct
        /// </summary>
        /// <param name="view">interface view</param>
        public SSNMGENLCOMM001Presenter(ISSNMGENLCOMM001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Get commodity list
        /// </summary>
        /// <param name="hasMoreResult"></param>
        /// <returns></returns>
        public List<SCommodity> GetCommodityList(out bool hasMoreResult)
        {
            // The filters are read from the view at call time, so the caller must set them first;
            // the service fills hasMoreResult to say whether more rows exist than were returned.
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                return chanel.SCommodity_GetList(_View.CommodityCode, _View.CommodityName, _View.OnlyMarkDelete, out hasMoreResult);
            }
        }
        /// <summary>
        /// Delete commodities
        /// </summary>
        public void DeleteCommodities(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                chanel.SCommodity_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Undelete commodities
        /// </summary>
        public void UndeleteCommodities(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                chanel.SCommodity_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clear data
        /// </summary>
        public void ClearData()
        {
            // After this, a GetCommodityList call sends an empty code and name and false for the
            // deleted-only flag.
            _View.CommodityCode = string.Empty;
            _View.CommodityName = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// Load first data in grid
        /// </summary>
        /// <returns></returns>
        public IList<SCommodity> AutoLoad()
        {
            using (ChannelManager<ISSNMService> helper = new ChannelManager<ISSNMService>())
            {
                ISSNMService chanel = helper.CreateGeneralChannel();
                // Takes no input from the view, unlike GetCommodityList.
                return chanel.SCommodity_AutoLoad();
            }
        }
    }
}
