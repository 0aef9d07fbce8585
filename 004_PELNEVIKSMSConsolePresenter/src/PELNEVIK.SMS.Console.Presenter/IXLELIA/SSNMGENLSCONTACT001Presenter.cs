/*
 * Presenter for a contact list screen. It reads the code, name and only-mark-delete filters from
 * the view and calls ISSNMService, which returns SContact entities directly. The search reports
 * through an out flag whether more rows matched. AutoLoad takes no filters. Delete and undelete
 * take lists of IDs, and ClearData resets the filters. Each call opens a ChannelManager in a using
 * block that releases it on return or on an exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA
{
    class SSNMGENLSCONTACT001Presenter
    {
        #region method

        private ISSNMGENLSCONTACT001View _View;
        public SSNMGENLSCONTACT001Presenter(ISSNMGENLSCONTACT001View view)
        {
            _View = view;
        }
        ~SSNMGENLSCONTACT001Presenter()
        {
            _View = null;
        }
        #endregion 

        #region Retrieving Data Function

        /// <summary>
        /// hasMoreResult is filled by the service's out parameter.
        /// </summary>
        public List<SContact> GetSContactList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // The filters are read from the view at call time, and ToList copies the result
                // into a new list.
                return proxy.GetSContactList(_View.SContactCode, _View.SContactName,
                                                                      _View.OnlyMarkDelete, out hasMoreResult).ToList();
            }
        }

        public void DeleteSContact(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // UndeleteSContact takes the same kind of ID list to reverse this call.
                proxy.SContact_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteSContact(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                proxy.SContact_Undelete(objsNeedUndelete);
            }
        }

        public void ClearData()
        {
            // Cleared filters are empty strings and an unchecked flag, so the next search is not
            // narrowed by earlier values.
            _View.SContactCode = string.Empty;
            _View.SContactName = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public List<SContact> AutoLoad()
        {
            using (ChannelManager<ISSNMService> loader = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = loader.CreateGeneralChannel();
                // The service's list is returned as it is, without being copied.
                return proxy.AutoLoadSContact();
            }
        }
        
        #endregion
    }
}
