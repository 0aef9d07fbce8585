/*
 * Drives a currency search screen with the same pattern as the other general presenters. Filters
 * are read from the view, one general-service call is made through a per-call ChannelManager, and
 * returned JSON is deserialized into Currency objects. The currency filter set adds a digit value
 * to code, name, note and the mark-delete flag. ClearData writes the reset values back into the
 * view, so it changes what the next GetCurrencyList sends.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using  PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCURR001Presenter
    {
        /// <summary>
        /// Holds the view whose filter properties every search reads and ClearData overwrites; it
        /// must be supplied through the constructor before any other call.
        /// </summary>
        private IGSMSGENLCURR001View _View;
        public GSMSGENLCURR001Presenter(IGSMSGENLCURR001View view)
        {
            _View = view;
        }

        ~GSMSGENLCURR001Presenter()
        {
            _View = null;
        }

        /// <summary>
        /// Get list currency
        /// </summary>
        /// <param name="hasMoreResult"></param>
        /// <returns></returns>
        public IList<Currency> GetCurrencyList(out bool hasMoreResult)
        {
            // The channel manager lives only for this call and is disposed when the block ends,
            // including when the service or JSON conversion throws.
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Five filters go to the service in this order: code, name, note, digit and
                // mark-delete flag. hasMoreResult is filled by the service's out parameter and
                // passed straight back.
                return JsonConvert.DeserializeObject<IList<Currency>>(svc.Currency_GetList(_View.CurrencyCode,
                                                                                              _View.CurrencyName,
                                                                                              _View.CurrencyNote,
                                                                                              _View.CurrencyDigit,
                                                                                              _View.OnlyMarkDelete,out hasMoreResult));
            }
        }

        /// <summary>
        /// Mark delete selected currencies
        /// </summary>
        /// <param name="objsNeedDelete">List of id need to delete</param>
        public void DeleteCurrencies(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Sends only the selected ids; the current filters are not used and the list is
                // not reloaded here.
                svc.Currency_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Undelete selected currencies
        /// </summary>
        /// <param name="objsNeedUndelete">List of id need to undelete</param>
        public void UndeleteCurrencies(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                svc.Currency_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clear data of search 
        /// </summary>
        public void ClearData()
        {
            _View.CurrencyCode=string.Empty;
            _View.CurrencyName=string.Empty;
            _View.CurrencyNote=string.Empty;
            // The digit filter is not set to zero. It is reset to the byte taken from
            // BoolStatus.None's hash code, so the view and the next search get that value.
            _View.CurrencyDigit = (byte)BoolStatus.None.GetHashCode();
            _View.OnlyMarkDelete = false;
        }

        public List<Currency> AutoLoad()
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();
                // Returns a concrete List rather than IList, and uses neither the view filters nor
                // a hasMoreResult flag.
                return JsonConvert.DeserializeObject<List<Currency>>(svc.Currency_AutoLoad());
            }
        }
    }
}
