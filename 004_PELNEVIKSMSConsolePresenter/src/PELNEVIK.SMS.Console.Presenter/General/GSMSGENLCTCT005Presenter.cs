/*
 * Fetches the group-of-contact list meant for a combo box from the general service and
 * deserializes its JSON reply; the class keeps no state between calls.
 */
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT005Presenter
    {
        public List<GroupOfContact> GetGroupOfContactList()
        {
            using (ChannelManager<IGeneralService> cmService = new ChannelManager<IGeneralService>())
            {
                IGeneralService service = cmService.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<List<GroupOfContact>>(service.GroupOfContact_GetListForCombo());
            }
        }
    }
}
