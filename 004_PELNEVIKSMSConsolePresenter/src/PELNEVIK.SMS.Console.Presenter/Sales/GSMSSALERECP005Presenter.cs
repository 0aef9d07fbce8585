/*
 * Presenter for a Sales bill-to contact lookup. The view's GridID selects the data source. Only
 * "Contact" is handled, and it loads contacts through IGeneralService from JSON. AutoLoad searches
 * with a null code, and GetListByCode searches with the given code.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Permission.Entity;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    internal class GSMSSALERECP005Presenter
    {
        private IGSMSSALERECP005View _View;

        public GSMSSALERECP005Presenter(IGSMSSALERECP005View view)
        {
            this._View = view;
        }

        public IList AutoLoad()
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();

                // Lấy danh sách Bill To
                if (_View.GridID == "Contact")
                {
                    // A null code is passed for the automatic load. The JSON result is
                    // deserialized into a list of Contact.
                    return JsonConvert.DeserializeObject<List<Contact>>(svc.Contact_GetListForBillToSOASearch(null));
                }

                // Any GridID other than "Contact" yields null, so callers must handle a null list.
                return null;
            }
        }

        /// <summary>
        /// Lấy danh sách người liên hệ cho kết quả tìm kiếm người liên hệ
        /// </summary>
        public IList GetListByCode(string code)
        {
            using (ChannelManager<IGeneralService> manager = new ChannelManager<IGeneralService>())
            {
                IGeneralService svc = manager.CreateGeneralChannel();

                // Lấy danh sách Contact - Bill To
                if (_View.GridID == "Contact")
                {
                    // This is the same call as AutoLoad, but with the caller's code as the search
                    // value.
                    return JsonConvert.DeserializeObject<List<Contact>>(svc.Contact_GetListForBillToSOASearch(code));
                }

                // As in AutoLoad, an unhandled GridID returns null.
                return null;
            }
        }
    }
}
