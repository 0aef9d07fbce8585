/*
 * Signs a user in for the receipt screen by sending the supplied user name and password to the
 * general service over a sign-in channel, then deserializing the JSON reply into a CompanyUser.
 */
using System;
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.SMS.Console.Presenter.Sales.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.Sales
{
    class GSMSSALERECP003Presenter
    {
        #region Init

        IGSMSSALERECP003View _View;
        public GSMSSALERECP003Presenter(IGSMSSALERECP003View view)
        {
            _View = view;
        }

        ~GSMSSALERECP003Presenter()
        {
            _View = null;
        }

        #endregion

        #region Public events

        public CompanyUser SignInReceipt(string User,string Pass)
        {
            using (ChannelManager<IGeneralService> chnlMng = new ChannelManager<IGeneralService>())
            {
                // A sign-in channel is created here, unlike the general channel used by the other
                // presenters.
                IGeneralService channel = chnlMng.CreateSignInChannel();
                var result = channel.CompanyUser_SignInReceipt(User,Pass);
                return JsonConvert.DeserializeObject<CompanyUser>(result);
            }
        }

        #endregion
    }
}
