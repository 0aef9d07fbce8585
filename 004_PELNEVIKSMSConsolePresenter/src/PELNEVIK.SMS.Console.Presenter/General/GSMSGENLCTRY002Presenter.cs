/*
 * Backs a country edit screen by reading and writing the view's WorkingCountry through
 * IGeneralService, with each Country sent and received as a JSON string. SaveData first runs
 * CheckDataBeforeSave, which can throw before any channel is opened. It then chooses create,
 * continue-create or update and puts the service's reply back into the view. LoadData fetches one
 * country by ID and turns a null reply into a not-existed error, while DeleteCountry soft-deletes
 * the current country.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Core.Common.Exceptions;
using Newtonsoft.Json;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Console.Presenter.General.Interface;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCTRY002Presenter
    {
        private IGSMSGENLCTRY002View _View;

        public GSMSGENLCTRY002Presenter(IGSMSGENLCTRY002View view)
        {
            _View = view;
        }

        ~GSMSGENLCTRY002Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            CheckDataBeforeSave();
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                var country = _View.WorkingCountry;
                var obj = JsonConvert.SerializeObject(country);
                // An empty ID always selects Country_CreateNew, whatever IsCreateNew says. Only a
                // country that already has an ID looks at IsCreateNew: true gives ContinueCreate
                // and false gives Update.
                if (country.ID == Guid.Empty)
                {
                    obj = serviceProxy.Country_CreateNew(obj);
                }
                else if (_View.IsCreateNew)
                {
                    obj = serviceProxy.Country_ContinueCreate(obj);
                }
                else
                {
                    obj = serviceProxy.Country_Update(obj);
                }
                // The service's reply replaces the working country, so any values it sets, such as
                // an ID, are what the next SaveData sends. With a non-empty ID, that next save no
                // longer takes the CreateNew branch.
                country = JsonConvert.DeserializeObject<Country>(obj);
                _View.WorkingCountry = country;
            }
        }

        public void DeleteCountry()
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                serviceProxy.Country_SoftDelete(new List<Guid> { _View.WorkingCountry.ID });
            }
        }

        public Country LoadData(Guid id)
        {
            using (var client = new ChannelManager<IGeneralService>())
            {
                var serviceProxy = client.CreateGeneralChannel();
                // Country_GetById answers with JSON, and a reply that deserializes to null is
                // reported as a record that does not exist.
                var country = JsonConvert.DeserializeObject<Country>(serviceProxy.Country_GetById(id));
                if (country == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.CommonMessage, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return country;
            }
        }

        private void CheckDataBeforeSave()
        {
            // Collects every failed check instead of stopping at the first, so one exception can
            // flag all offending controls. ControlCauseError holds the name of the view control
            // each message belongs to.
            List<ErrorDetail> errorDetails = new List<ErrorDetail>();
            ErrorDetail errorDetail;
            if (string.IsNullOrEmpty(_View.WorkingCountry.CountryCode))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtCountryCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_COUNTRYCODE"));
                errorDetails.Add(errorDetail);
            }
            else
            {
                // The format is checked only when a code is present, so an empty code yields just
                // the required-field error. The pattern matches any character other than letters,
                // digits, underscore, hyphen, slash and backslash. If the helper rejects the code,
                // the message embeds the code itself.
                if (!StringHelper.ValidateCode(_View.WorkingCountry.CountryCode, @"[^a-zA-Z0-9_\-/\\]"))
                {
                    errorDetail = new ErrorDetail();
                    errorDetail.ControlCauseError = "txtCountryCode";
                    errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_CODE_INVALID"),
                        _View.WorkingCountry.CountryCode);
                    errorDetails.Add(errorDetail);
                }
            }
            if (string.IsNullOrEmpty(_View.WorkingCountry.CountryName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtCountryName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_COUNTRYNAME"));
                errorDetails.Add(errorDetail);
            }
            // A RegionID equal to Guid.Empty counts as no region chosen.
            if (_View.WorkingCountry.RegionID == Guid.Empty)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "cbRegionName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.CommonMessage, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_COUNTRYREGIONNAME"));
                errorDetails.Add(errorDetail);
            }
            // Throwing here aborts SaveData before any service call, with a general missing-data
            // message plus the per-control list.
            if (errorDetails.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.CommonMessage, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorDetails
                });
            }
        }
    }
}
