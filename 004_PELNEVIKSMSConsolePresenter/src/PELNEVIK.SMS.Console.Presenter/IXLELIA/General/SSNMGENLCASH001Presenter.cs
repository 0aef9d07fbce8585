/*
 * Backs a cash book list screen. It reads search filters from the view, asks the service for
 * matching cash books, and soft-deletes or restores the selected ones by ID. Each service method
 * opens its own channel inside a using block, so the channel is disposed as soon as the call
 * returns or throws. ClearData only resets the view's filter fields and makes no service call, so
 * a search run after it sends an empty code, name and note with the delete flag off.
 */
#region Using

using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System;
using System.Collections.Generic;

#endregion Using

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// Presenter IXLELIA - SSNMGENLCASH001
    /// </summary>
    internal class SSNMGENLCASH001Presenter
    {
        #region Fields

        /// <summary>
        /// Supplies the filter values that GetCashBookList reads and is the target of ClearData;
        /// only the constructor sets it.
        /// </summary>
        private ISSNMGENLCASH001View _View;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">The object view kind ISSNMGENLCASH001View</param>
        public SSNMGENLCASH001Presenter(ISSNMGENLCASH001View view)
        {
            this._View = view;
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the presenter and only drops the view
        /// reference.
        /// </summary>
        ~SSNMGENLCASH001Presenter()
        {
            _View = null;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// GetCashBookList
        /// </summary>
        /// <param name="hasMoreResult"></param>
        /// <returns></returns>
        public List<SCashBook> GetCashBookList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // The four filters are read from the view at call time, so whatever the view holds
                // at that moment is sent; hasMoreResult is filled in by the service call through
                // its out parameter.
                return proxy.SCashBook_GetList(_View.CashBookCode, _View.CashBookName,
                                               _View.CashBookNote,
                                               _View.OnlyMarkDelete, out hasMoreResult);
            }
        }

        /// <summary>
        /// DeleteCashBooks
        /// </summary>
        /// <param name="objsNeedDelete"></param>
        public void DeleteCashBooks(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // The whole ID list goes to the service in one call and is passed on unchanged;
                // there is no check here for an empty list or duplicate IDs.
                proxy.SCashBook_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// UndeleteCashBooks
        /// </summary>
        /// <param name="objsNeedUndelete"></param>
        public void UndeleteCashBooks(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                proxy.SCashBook_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// ClearData
        /// </summary>
        public void ClearData()
        {
            _View.CashBookCode = string.Empty;
            _View.CashBookName = string.Empty;
            _View.CashBookNote = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// AutoLoad
        /// </summary>
        /// <returns></returns>
        public IList<SCashBook> AutoLoad()
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // Unlike GetCashBookList, this takes no filter values from the view.
                return proxy.SCashBook_AutoLoad();
            }
        }

        #endregion Public methods

    }
}
