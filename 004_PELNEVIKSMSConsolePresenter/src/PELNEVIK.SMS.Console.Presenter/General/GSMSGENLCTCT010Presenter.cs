/*
 * Sends the view's user code list to the general service as JSON, tagged with the Location
 * user-code kind. The presenter keeps only the view reference and opens a fresh service channel
 * for each call.
 */
#region Using Directives

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTCT010Presenter
    {
        #region PRIVATE VARIABLES
        
        private IGSMSGENLCTCT010View _View;

        #endregion

        #region CONSTRUCTOR
        
        public GSMSGENLCTCT010Presenter(IGSMSGENLCTCT010View view)
        {
            _View = view;
        }

        ~GSMSGENLCTCT010Presenter()
        {
            _View = null;
        }

        #endregion

        public void UpdateUserCodeList()
        {
            using (var svcClient = new ChannelManager<IGeneralService>())
            {
                var client = svcClient.CreateGeneralChannel();
                // The list is serialized as it stands, with no validation, and the category is
                // passed as the int value of UserCode.Location.
                client.UserCode_UpdateList(JsonConvert.SerializeObject(_View.UserCodeList), (int) UserCode.Location);
            }
        }
    }
}
