/*
 * Sends the view's whole user code list, serialized to JSON, to the ISSNMService update call,
 * tagged with the SourceInfo user code kind cast to int. One channel manager is opened for that
 * single call and disposed afterwards.
 */
#region Using

using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    internal class SSNMMAN_CompanySourceInfoPresenter
    {
        private ISSNMMAN_CompanySourceInfo _View;

        public SSNMMAN_CompanySourceInfoPresenter(ISSNMMAN_CompanySourceInfo view)
        {
            _View = view;
        }

        public void UpdateUserCodeList()
        {
            using (var service = new ChannelManager<PELNEVIK.SMS.Services.GateWay.Schema.ISSNMService>())
            {
                var channel = service.CreateGeneralChannel();
                channel.UserCode_UpdateList(JsonConvert.SerializeObject(_View.UserCodeList), (int)UserCode.SourceInfo);
            }
        }
    }
}
