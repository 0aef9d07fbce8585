/*
 * Backs a searchable list of marine groups. The view holds the filters: code, name, OnOff, Access
 * and OnlyMarkDelete. GetMarineGroupList passes them to the service and reports whether more
 * results exist. ClearData resets the filters, and the delete and undelete methods apply
 * soft-delete state to a batch of IDs. Every call opens and disposes its own service channel.
 */
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    #region MarineGroup List Presenter
    class SSNMMARINEGROUPLISTPresenter
    {
        #region Private Members
        private ISSNMMARINEGROUPLIST _View;
        #endregion

        #region Constructor
        public SSNMMARINEGROUPLISTPresenter(ISSNMMARINEGROUPLIST view)
        {
            _View = view;
        }
        ~SSNMMARINEGROUPLISTPresenter()
        {
            _View = null;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// OnOff and Access are nullable, and setting them to null removes those filters.
        /// </summary>
        public void ClearData()
        {
            this._View.OnlyMarkDelete = false;
            this._View.GroupCode = string.Empty;
            this._View.GroupName = string.Empty;
            this._View.OnOff = null;
            this._View.Access = null;
        }

        /// <summary>
        /// hasMoreResult comes straight from the service call's out parameter. ToList builds the
        /// result list before the channel is disposed at the end of the using block.
        /// </summary>
        public IList<MarineGroup> GetMarineGroupList(out bool hasMoreResult)
        {

            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                var dataReturn = channel.MarineGroup_GetList(
                   this._View.GroupCode, this._View.GroupName, this._View.OnOff, this._View.OnlyMarkDelete, out hasMoreResult, this._View.Access).ToList();
                return dataReturn;
            }
        }

        /// <summary>
        /// The whole list is sent in one service call. Any checks on the IDs happen on the service
        /// side.
        /// </summary>
        public void DeleteMarineGroup(List<System.Guid> objsNeedDelete)
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                channel.MarineGroup_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// This mirrors DeleteMarineGroup, sending the list to the service's undelete call in one
        /// request.
        /// </summary>
        public void UnDeleteMarineGroup(List<System.Guid> objsNeedUnDelete)
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                channel.MarineGroup_Undelete(objsNeedUnDelete);
            }
        }

        /// <summary>
        /// The service result is returned as is, with no filters taken from the view.
        /// </summary>
        public IList<MarineGroup> AutoLoad()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                return channel.MarineGroup_AutoLoad();
            }
        }
        #endregion


    }
    #endregion
}
