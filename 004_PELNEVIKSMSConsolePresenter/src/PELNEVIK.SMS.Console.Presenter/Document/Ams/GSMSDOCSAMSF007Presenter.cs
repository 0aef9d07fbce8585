/*
 * Looks up reference data for its view, and each call opens its own general service channel and
 * disposes it inside a using block. The country lookup deserializes the service's JSON and returns
 * the country name, with an empty string on any failure. The contact lookup lets service and parse
 * errors reach the caller. The save check is overridden with no rules, so this presenter adds no
 * validation of its own.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Ams
{
    using PELNEVIK.Libs.Core.Common.Exceptions;
    using PELNEVIK.Libs.Core.Common.Resource;
    using PELNEVIK.Libs.Entity;
    using PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface;
    using PELNEVIK.SMS.Entity.Common;
    using PELNEVIK.SMS.Entity.GSMS;
    using PELNEVIK.SMS.Services.GateWay.Schema;
    using Newtonsoft.Json;
    using System;
    using System.ServiceModel;

    internal class GSMSDOCSAMSF007Presenter : GSMSDOCSAMSF000Presenter
    {
        public GSMSDOCSAMSF007Presenter(IGSMSDOCSAMSF007View view) : base(view)
        {

        }

        ~GSMSDOCSAMSF007Presenter()
        {
            this._View = null;
        }
        public string GetCountryCodeByID(Guid countryID)
        {
            using (ChannelManager<IGeneralService> cManager = new ChannelManager<IGeneralService>())
            {
                try
                {
                    IGeneralService generalService = cManager.CreateGeneralChannel();
                    // A null reply or a null deserialization result makes the next line throw, and
                    // the catch below turns that into an empty string as well.
                    Country country = JsonConvert.DeserializeObject<Country>(generalService.Country_GetByRefId(countryID));
                    return country.CountryName;
                }
                catch
                {
                    return string.Empty;
                }
            }
        }
        public Contact GetContactByCode(string contactCode)
        {
            using (ChannelManager<IGeneralService> cManager = new ChannelManager<IGeneralService>())
            {
                IGeneralService generalService = cManager.CreateGeneralChannel();
                return JsonConvert.DeserializeObject<Contact>(generalService.Contact_GetByCode(contactCode));
            }
        }
        protected override void CheckDataBeforeSave()
        {
        }
    }
}
