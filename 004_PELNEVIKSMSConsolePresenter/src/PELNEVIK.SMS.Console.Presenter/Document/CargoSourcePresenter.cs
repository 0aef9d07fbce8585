/*
 * Adds the view's Nomination to the view's user-code list, then sends the list to the general
 * service as the user codes for cargo sources. Null entries are filtered out of what is sent.
 */
using System;
using System.Linq;
using PELNEVIK.SMS.Console.Presenter.Document.Interface;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document
{
    class CargoSourcePresenter
    {
        private ICargoSource _View;

        public CargoSourcePresenter(ICargoSource view)
        {
            _View = view;
        }

        public void UpdateUserCodeList()
        {
            using (ChannelManager<IGeneralService> _Channel =new ChannelManager<IGeneralService>())
            {                
                // Nomination is appended to the view's own list, so it remains there after the
                // call.
                _View.UserCodeList.Add(_View.Nomination);
                IGeneralService _ChanelClient = _Channel.CreateGeneralChannel();
                // The Where clause drops null entries, including a null Nomination, before the
                // list is serialized; the enum is cast to int for the service.
                _ChanelClient.UserCode_UpdateList(JsonConvert.SerializeObject(_View.UserCodeList.Where(usercode => usercode != null ).ToList()),(int)UserCode.ApplyForCargoSources);
            }
        }
    }
}
