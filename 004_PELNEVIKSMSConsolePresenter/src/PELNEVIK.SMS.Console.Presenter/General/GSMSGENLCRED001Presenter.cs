/*
 * Serves a credit term list screen, where the view's duration, note and mark-delete fields act as
 * search filters. Each method opens its own general service channel, calls one operation and
 * disposes it. Lists come back as JSON and are deserialized into CreditTerm lists, while delete
 * and undelete pass the caller's IDs straight through.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCRED001Presenter
    {
        #region Init

        IGSMSGENLCRED001View _View;
        public GSMSGENLCRED001Presenter(IGSMSGENLCRED001View view)
        {
            _View = view;
        }

        ~GSMSGENLCRED001Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public events

        public void ClearData()
        {
            // Resets the filters that GetCreditTermList reads; the duration of -1 is the value
            // then passed to the service.
            _View.CreditTermNote = string.Empty;
            _View.CreditTermDuration = -1;
            _View.OnlyMarkDelete = false;
        }

        public IList<CreditTerm> GetCreditTermList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                // hasMoreResult is assigned by the service call itself, and the caller receives
                // whatever flag the service sets.
                var result = channel.CreditTerm_GetList(_View.CreditTermDuration, _View.CreditTermNote, _View.OnlyMarkDelete, out hasMoreResult);
                return JsonConvert.DeserializeObject<IList<CreditTerm>>(result);
            }
        }

        public void DeleteCreditTerm(List<Guid> objNeedDelete)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                channel.CreditTerm_SoftDelete(objNeedDelete);
            }
        }

        public void UnDeleteCreditTerm(List<Guid> objNeedUnDelete)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                channel.CreditTerm_Undelete(objNeedUnDelete);
            }
        }

        public IList<CreditTerm> AutoLoad()
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = chnlMng.CreateGeneralChannel();
                // Unlike GetCreditTermList, no view filter is sent with this call.
                var result = channel.CreditTerm_AutoLoad();
                return JsonConvert.DeserializeObject<IList<CreditTerm>>(result);
            }
        }

        #endregion
    }
}
