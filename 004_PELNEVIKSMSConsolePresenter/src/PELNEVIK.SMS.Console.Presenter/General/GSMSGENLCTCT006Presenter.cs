/*
 * Fetches the active contacts that match the view's contact code and name from the general gateway
 * service, and deserializes the JSON string it returns into a list of Contact objects. A new
 * channel manager is opened for each call and disposed when the call ends, so no connection is
 * held between calls.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT006Presenter
    {
        private IGSMSGENLCTCT006View _View;

        public GSMSGENLCTCT006Presenter(IGSMSGENLCTCT006View view)
        {
            _View = view;
        }

        ~GSMSGENLCTCT006Presenter() {
            _View = null;
        }

        public List<Contact> GetTopActivedContactList()
        {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.IGeneralService>())
            {
                var channel = service.CreateGeneralChannel();
                return
                    JsonConvert.DeserializeObject<List<Contact>>(channel.Contact_GetActivedList(_View.ContactCode,
                        _View.ContactName));
            }
        }
    }
}
