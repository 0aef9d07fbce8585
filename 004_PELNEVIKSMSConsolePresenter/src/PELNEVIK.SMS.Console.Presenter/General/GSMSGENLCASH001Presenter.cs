/*
 * Backs a cash book list screen. It reads filter values from the view, sends them to the general
 * service and turns the JSON reply into CashBook objects. It also soft-deletes, undeletes and
 * auto-loads cash books by ID. Each call opens its own service channel inside a using block, so no
 * channel is kept between calls, and the view is the only shared state.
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
    internal class GSMSGENLCASH001Presenter
    {
        private IGSMSGENLCASH001View _View = null;
        public GSMSGENLCASH001Presenter(IGSMSGENLCASH001View view)
        {
            _View = view;
        }

        ~GSMSGENLCASH001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// The four filter values are read from the view when this is called, so a ClearData or a
        /// user edit must happen before the call to take effect. The service's own out parameter
        /// fills hasMoreResult directly.
        /// </summary>
        public IList<CashBook> GetCashBookList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                return (IList<CashBook>)JsonConvert.DeserializeObject<IList<CashBook>>(svc.CashBook_GetList(_View.CashBookCode, _View.CashBookName, _View.CashBookNote
                    , _View.OnlyMarkDelete, out hasMoreResult));                
            }
        }

        public void DeleteCashBooks(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                svc.CashBook_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteCashBooks(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();
                svc.CashBook_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Resets the filters to empty text and OnlyMarkDelete to false, and the next
        /// GetCashBookList call sends these values.
        /// </summary>
        public void ClearData()
        {
            _View.CashBookCode = string.Empty;
            _View.CashBookName = string.Empty;
            _View.CashBookNote = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        public IList<CashBook> AutoLoad()
        {
            using (ChannelManager<IGeneralService> channelManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = channelManager.CreateGeneralChannel();

                return (IList<CashBook>)JsonConvert.DeserializeObject<IList<CashBook>>(svc.CashBook_AutoLoad());
            }
        }
    }
}
