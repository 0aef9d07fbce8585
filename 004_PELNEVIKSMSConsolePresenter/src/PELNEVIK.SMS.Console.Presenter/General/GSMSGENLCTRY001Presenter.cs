/*
 * Backs a country search screen: the view's filter fields go as separate arguments to the general
 * service, and the JSON reply is deserialized into Country objects. Soft delete and undelete pass
 * lists of ids straight to the service. Each call opens its own channel and disposes it in a using
 * block. ClearData resets the filters the search reads.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLCTRY001Presenter
    {
        private IGSMSGENLCTRY001View _View;
        public GSMSGENLCTRY001Presenter(IGSMSGENLCTRY001View view)
        {
            _View = view;
        }
        ~GSMSGENLCTRY001Presenter()
        {
            _View = null;
        }
        /// <summary>
        /// Every filter is read from the view at call time, so the search uses whatever the screen
        /// holds now; hasMoreResult is set by the service.
        /// </summary>
        public IList<Country> GetCountryList(out bool hasMoreResult)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Country>>(chnl.Country_GetList(_View.CountryCode, _View.Country3DigitCode, _View.CountryName, _View.ShippingRule, _View.CountryTelCode, _View.CountryDesc, _View.RegionID, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        public void DeleteCountries(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                chnl.Country_SoftDelete(objsNeedDelete);
            }
        }

        public void UndeleteCountries(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                chnl.Country_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Text filters are reset to empty strings, not null, RegionID to Guid.Empty and
        /// OnlyMarkDelete to false.
        /// </summary>
        public void ClearData()
        {
            _View.CountryCode = string.Empty;
            _View.CountryDesc = string.Empty;
            _View.CountryName = string.Empty;
            _View.CountryTelCode = string.Empty;
            _View.ShippingRule = string.Empty;
            _View.RegionID = Guid.Empty;
            _View.Country3DigitCode = string.Empty;
            _View.OnlyMarkDelete = false;
        }

        /// <summary>
        /// Same JSON step as the search but with no filter arguments.
        /// </summary>
        public IList<Country> AutoLoad()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService chnl = cm.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<Country>>(chnl.Country_AutoLoad());
            }
        }
    }
}
