/*
 * Backs a question list screen. Filters from the view go to the service, with a QuesOrder of -1
 * standing for no order filter. Caller-supplied ID lists are soft-deleted or restored, and each
 * call opens and disposes its own channel.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMQUESLISTPresenter
    {
        private ISSNMQUESLIST _View;

        public SSNMQUESLISTPresenter(ISSNMQUESLIST view)
        {
            this._View = view;
        }

        ~SSNMQUESLISTPresenter()
        {
            _View = null;
        }

        /// <summary>
        /// -1 is the no-filter value that GetQuesList turns into null, and Access is cleared to
        /// null as well.
        /// </summary>
        public void ClearData()
        {
            _View.OnlyMarkDelete = false;
            _View.QuesOrder = -1;
            _View.QuesName = string.Empty;
            _View.Access = null;
        }

        public IList<Ques> GetQuesList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {

                // Maps the -1 sentinel to a null filter: a QuesOrder of 3 sends 3, and a QuesOrder
                // of -1 sends null.
                int? order;

                order = null;
                if (_View.QuesOrder != -1)
                {
                    order = _View.QuesOrder;
                }
                ISSNMService channel = cm.CreateGeneralChannel();
                List<Ques> tmpResult = null;

                // The service result is copied into a List with ToList; hasMoreResult is set by
                // the service before the list is returned.
                tmpResult = 
                    channel.Ques_GetList(_View.QuesName, order, _View.OnlyMarkDelete, out hasMoreResult, _View.Access)
                    .ToList();
                return tmpResult;

            }
        }

        /// <summary>
        /// Forwards the caller's ID list unchanged, as UnDeleteQues does for restoring.
        /// </summary>
        public void DeleteQues(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                channel.Ques_SoftDelete(objsNeedDelete);
            }
        }
        public void UnDeleteQues(List<Guid> objsNeedUnDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                channel.Ques_Undelete(objsNeedUnDelete);
            }
        }
        public IList<Ques> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = cm.CreateGeneralChannel();
                return channel.Ques_AutoLoad();
            }
        }


    }
}
