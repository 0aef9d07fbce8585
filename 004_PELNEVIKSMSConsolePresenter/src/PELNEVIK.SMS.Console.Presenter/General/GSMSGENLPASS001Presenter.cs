/*
 * Backs a pass book list screen. Filters from the view go to the general service, the JSON reply
 * becomes PassBook objects, and lists of IDs are sent for soft delete or undelete. Every method
 * opens and closes its own channel, and the view is the only state kept.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLPASS001Presenter
    {
        private IGSMSGENLPASS001View _View = null;
        public GSMSGENLPASS001Presenter(IGSMSGENLPASS001View view)
        {
            _View = view;
        }

        ~GSMSGENLPASS001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Resets the code, description and name filters to empty text and turns off OnlyMarkDelete
        /// before the next list query.
        /// </summary>
        public void ClearData()
        {
            _View.PassBookCode = string.Empty;
            _View.PassBookDesc = string.Empty;
            _View.PassBookName = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<PassBook> GetPassBookList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();

                // The service takes the filters in the order code, name, description. The
                // service's out parameter fills hasMoreResult directly.
                return (IList<PassBook>)JsonConvert.DeserializeObject<IList<PassBook>>(svc.PassBook_GetList(_View.PassBookCode, _View.PassBookName,  _View.PassBookDesc,  _View.OnlyMarkDelete,  out hasMoreResult));
            }
        }

        public void DeletePassBook(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                svc.PassBook_SoftDelete(objsNeedDelete);
            }
        }

        public void UnDeletePassBook(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                svc.PassBook_Undelete(objsNeedUnDelete);               
            }
        }

        /// <summary>
        /// Takes no filters and deserializes whatever JSON list the service returns.
        /// </summary>
        public IList<PassBook> AutoLoad()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();

                return (IList<PassBook>)JsonConvert.DeserializeObject<IList<PassBook>>(svc.PassBook_AutoLoad());
            }
        }
    }
}
