/*
 * Sends the view's user code list to the service as a JSON string in one call, together with a
 * list kind taken from UserCode.CompanyConsignFromList. A new ChannelManager is created and
 * disposed for the call.
 */
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.Common;


namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    class SSNMMAN_CompanyBusinessScopePresenter
    {
        #region Private Members
        private ISSNMMAN_CompanyBusinessScope _View;
        #endregion

        #region Constructor
        public SSNMMAN_CompanyBusinessScopePresenter(ISSNMMAN_CompanyBusinessScope view)
        {
            _View = view;
        }
        #endregion

        #region Public Methods
        public void UpdateUserCodeList()
        {
            using (var fatory = new ChannelManager<ISSNMService>())
            {
                var channel = fatory.CreateGeneralChannel();
                // The list is serialized with Newtonsoft.Json, and the enum member is passed as
                // its GetHashCode value.
                channel.UserCode_UpdateList(JsonConvert.SerializeObject(_View.UserCodeList), UserCode.CompanyConsignFromList.GetHashCode());
            }
        }
        #endregion
    }
}
