/*
 * Backs a transaction list screen by passing the view's code, name, note and deleted-only filters
 * to the service to fetch matching transactions. It also soft-deletes or restores transactions by
 * ID, fetches an auto-load list, and resets the filters with ClearData. Every method that calls
 * the service opens a fresh ChannelManager in a using block and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    class SSNMGENLTRSN001Presenter
    {
        ISSNMGENLTRSN001View _View; 

        public SSNMGENLTRSN001Presenter(ISSNMGENLTRSN001View view)
        {
            _View = view;
        }
        #region Methods
        public IList<PELNEVIK.SMS.Entity.IXLELIA.STransaction> GetTransationList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();

                // The service result is cast to List rather than copied, so the call needs the
                // service to return a List instance; any other IList implementation makes the cast
                // throw InvalidCastException.
                return (List<PELNEVIK.SMS.Entity.IXLELIA.STransaction>)myService.STransaction_GetList(
                    _View.TransactionCode,
                    _View.TransactionName,
                    _View.TransactionNote,
                    _View.OnlyMarkDelete,
                    out hasMoreResult);
            }
        }
        public void DeleteTransations(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();

                // The list of IDs goes to the service as given; an empty list is passed on
                // unchanged.
                myService.STransaction_SoftDelete(objsNeedDelete);
            }
        }
        public void UndeleteTransations(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();

                myService.STransaction_Undelete(objsNeedUndelete);
            }
        }
        #endregion
        #region Common
        /// <summary>
        /// Sets every filter that GetTransationList reads back to empty or false.
        /// </summary>
        public void ClearData()
        {
            this._View.TransactionCode = string.Empty;
            this._View.TransactionName = string.Empty;
            this._View.TransactionNote = string.Empty;
            this._View.OnlyMarkDelete = false;
        }
        #endregion
        #region AutoLoad
        /// <summary>
        /// Uses none of the view's filters and returns the service's auto-load list unchanged.
        /// </summary>
        public IList<PELNEVIK.SMS.Entity.IXLELIA.STransaction> AutoLoad()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel();
                return myService.STransaction_AutoLoad();
            }
        }
        #endregion
    }
}
