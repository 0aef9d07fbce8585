/*
 * Backs a country search screen. It reads the filter values from the view, asks the service for
 * matching countries and soft-deletes or restores the selected ones. GetCountryList receives JSON
 * text and deserializes it, while AutoLoad gets a typed list straight from the service. ClearData
 * resets the same view filters that GetCountryList sends.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLCTRY001Presenter
    {
        private ISSNMGENLCTRY001View _View;

        public SSNMGENLCTRY001Presenter(ISSNMGENLCTRY001View view)
        {
            _View = view;
        }

        /// <summary>
        /// Passes each view filter, including the OnlyMarkDelete flag, to the service and
        /// deserializes the JSON reply. hasMoreResult is filled directly from the service's out
        /// value.
        /// </summary>
        public IList<SCountry> GetCountryList(out bool hasMoreResult)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>()) 
            { 
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<IList<SCountry>>(svCRUD.SCountry_GetList(_View.CountryCode, _View.Country3DigitCode, _View.CountryName, _View.ShippingRule, _View.CountryTelCode, _View.CountryDesc, _View.RegionID, _View.OnlyMarkDelete, out hasMoreResult));
            }
        }

        /// <summary>
        /// Soft-deletes every ID in the list in one service call.
        /// </summary>
        public void DeleteCountries(List<Guid> objsNeedDelete)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                svCRUD.SCountry_SoftDelete(objsNeedDelete);
            }
        }

        /// <summary>
        /// Restores the soft-deleted records with the given IDs in one call.
        /// </summary>
        public void UndeleteCountries(List<Guid> objsNeedUndelete)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                svCRUD.SCountry_Undelete(objsNeedUndelete);
            }
        }

        /// <summary>
        /// Clears all text filters to empty, sets RegionID to Guid.Empty and turns off
        /// OnlyMarkDelete, so the next search runs with blank criteria.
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

        public IList<SCountry> AutoLoad()
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                return svCRUD.SCountry_AutoLoad();
            }
        }
    }
}
