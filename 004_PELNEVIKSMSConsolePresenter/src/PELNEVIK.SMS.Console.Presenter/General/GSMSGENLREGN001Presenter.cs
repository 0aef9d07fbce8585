namespace PELNEVIK.SMS.Console.Presenter.General
{
    using System;
    using System.Collections.Generic;
    using PELNEVIK.Libs.Core.Common;
    using PELNEVIK.SMS.Console.Presenter.General.Interface;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;

    /// <summary>
    /// Region: List
    /// </summary>
    internal class GSMSGENLREGN001Presenter
    {
        #region Declare

        /// <summary>
        /// The view
        /// </summary>
        private IGSMSGENLREGN001View _View;

        #endregion

        #region Contructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GSMSGENLREGN001Presenter"/> class.
        /// </summary>
        /// <param name="view">The view.</param>
        public GSMSGENLREGN001Presenter(IGSMSGENLREGN001View view)
        {
            _View = view;
        }

        #endregion

        #region Destructor

        /// <summary>
        /// Finalizes an instance of the <see cref="GSMSGENLREGN001Presenter"/> class.
        /// </summary>
        ~GSMSGENLREGN001Presenter()
        {
            _View = null;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Gets the region list.
        /// </summary>
        /// <param name="hasMoreResult">The has more result.</param>
        /// <returns></returns>
        public IList<Region> GetRegionList(out bool hasMoreResult)
        {
            using (var serviceClient = new ChannelManager<IGeneralService>())
            {
                var generealService = serviceClient.CreateGeneralChannel();
                // The filters are read straight from the view fields. hasMoreResult is assigned by
                // the service call, so it is always set when this returns normally.
                return generealService.Region_GetList(_View.RegionCode, _View.RegionName,
                    _View.RegionNote,
                    _View.OnlyMarkDelete, out hasMoreResult);
            }
        }

        /// <summary>
        /// Deletes Regions.
        /// </summary>
        /// <param name="objsNeedDelete">The objs need delete.</param>
        public void DeleteRegions(List<Guid> objsNeedDelete)
        {
            using (var serviceClient = new ChannelManager<IGeneralService>())
            {
                var generealService = serviceClient.CreateGeneralChannel();
                // The IDs are passed to the service as given. Empty or duplicate lists are not
                // filtered here.
                generealService.Region_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Undeletes the Regions.
        /// </summary>
        /// <param name="objsNeedUndelete">The objs need undelete.</param>
        public void UndeleteRegions(List<Guid> objsNeedUndelete)
        {
            using (var serviceClient = new ChannelManager<IGeneralService>())
            {
                var generealService = serviceClient.CreateGeneralChannel();
                // Reverses Region_SoftDelete for the given IDs. The list is passed unchanged, as
                // in DeleteRegions.
                generealService.Region_Undelete(objsNeedUndelete);
            }
        }


        /// <summary>
        /// Clears the data.
        /// </summary>
        public void ClearData()
        {
            // Resets every field that GetRegionList reads. With OnlyMarkDelete false, the next
            // search is not limited to marked-deleted regions.
            _View.RegionCode = string.Empty;
            _View.RegionNote = string.Empty;
            _View.RegionName = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// Takes no filters from the view. The service already returns a typed list, so no JSON
        /// step is needed here, unlike the booking and file AutoLoad methods.
        /// </summary>
        public List<Region> AutoLoad()
        {
            using (var serviceClient = new ChannelManager<IGeneralService>())
            {
                var generealService = serviceClient.CreateGeneralChannel();
                return generealService.Region_AutoLoad();
            }
        }
        #endregion

    }
}
