/*
 * Backs a country edit screen: it loads one country by ID, validates and saves the country held on
 * the bound view, and soft-deletes it. A save checks the fields first, then picks create,
 * continue-create or update from the entity's ID and the view's IsCreateNew flag, and writes the
 * entity returned by the service back to the view. Every service call runs on its own channel
 * inside a using block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    /// <summary>
    /// IXLELIA002Presenter
    /// </summary>
    internal class SSNMGENLCTRY002Presenter
    {
        /// <summary>
        /// View that owns the working country entity, which SaveData both reads and replaces.
        /// </summary>
        private ISSNMGENLCTRY002View _View;     

        /// <summary>
        /// Initializes a new instance of Presenter class.
        /// </summary>
        public SSNMGENLCTRY002Presenter(ISSNMGENLCTRY002View view)
        {
            _View = view; 
        }

        /// <summary>
        /// Save a Country
        /// </summary>
        public void SaveData()
        {
            // Validation throws before any channel is opened, so nothing reaches the service when
            // fields are missing.
            this.CheckDataBeforeSave();
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                var sCountry = _View.WorkingCountry;
                // An empty ID always means a new record, whatever IsCreateNew says; IsCreateNew
                // matters only once the entity already has an ID. For example, ID empty with
                // IsCreateNew true calls SCountry_CreateNew, ID set with IsCreateNew true calls
                // SCountry_ContinueCreate, and ID set with IsCreateNew false calls
                // SCountry_Update.
                if (sCountry.ID == Guid.Empty)
                {
                    sCountry = service.SCountry_CreateNew(sCountry);
                }
                else if (_View.IsCreateNew)
                {
                    sCountry = service.SCountry_ContinueCreate(sCountry);
                }
                else
                {
                    sCountry = service.SCountry_Update(sCountry);
                }
                // The entity returned by the service replaces the view's copy, so later saves and
                // deletes use what the service sent back, such as an assigned ID.
                _View.WorkingCountry = sCountry;    
            }
        }

        /// <summary>
        /// Delete a Country
        /// </summary>
        public void DeleteCountry()
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                // The service takes a list, so the single working country ID is wrapped in a
                // one-element list.
                service.SCountry_SoftDelete(new List<Guid> { _View.WorkingCountry.ID });
            }
        }

        /// <summary>
        /// Load information of a Country.
        /// </summary>
        /// <param name="id">ID of Country</param>
        /// <returns></returns>
        public Entity.IXLELIA.SCountry LoadData(Guid id)
        {
            using (var ch = new ChannelManager<ISSNMService>())
            {
                var service = ch.CreateGeneralChannel();
                var result = service.SCountry_GetById(id);
                // A null result is turned into an edit-not-existed error rather than being
                // returned to the caller.
                if (result == null)
                {
                    throw new PelnevikException(
                        new TransactionError
                        {
                            Description = ResManager.GetString(ResCategory.Error, "COMMON_EDIT_NOT_EXISTED")
                        });  
                }
                return result;
            }
        }

        #region Private Methods

        /// <summary>
        /// Kiểm tra dữ liệu .
        /// </summary>
        /// <returns></returns>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> lstError = new List<ErrorDetail>();

            ErrorDetail newErr = null;

            // The code field gets at most one error, because the format check runs only when the
            // code is not empty.
            if (string.IsNullOrEmpty(_View.WorkingCountry.CountryCode))
            {
                newErr = new ErrorDetail();
                newErr.ControlCauseError = "txtCountryCode";
                newErr.Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.ScreenCaption, "GSMS_GENERAL_COUNTRYCODE"));
                lstError.Add(newErr);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingCountry.CountryCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                // This branch is reached when ValidateCode rejects the code against a negated
                // character class, which matches any character other than ASCII letters, digits,
                // underscore, hyphen, forward slash and backslash.
                newErr = new ErrorDetail();
                newErr.ControlCauseError = "txtCountryCode";
                newErr.Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_CODE_INVALID"), _View.WorkingCountry.CountryCode);
                lstError.Add(newErr);
            }

            if (string.IsNullOrEmpty(_View.WorkingCountry.CountryName))
            {
                newErr = new ErrorDetail();
                newErr.ControlCauseError = "txtCountryName";
                newErr.Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.ScreenCaption, "GSMS_GENERAL_COUNTRYNAME"));
                lstError.Add(newErr);
            }

            // A RegionID of Guid.Empty is reported as a required field left blank.
            if (_View.WorkingCountry.RegionID == Guid.Empty)
            {
                newErr = new ErrorDetail { 
                    ControlCauseError = "cbRegionName",
                    Description = string.Format(ResManager.GetString(ResCategory.Error, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.ScreenCaption, "GSMS_GENERAL_COUNTRYREGIONNAME"))
                };
                lstError.Add(newErr);
            }

            // All collected errors go out in one exception under a missing-data summary.
            if (lstError.Count > 0)
            {
                throw new PelnevikException(
                    new TransactionError
                        {
                            Description = ResManager.GetString(ResCategory.Error, "COMMON_SAVE_INPUT_MISSING_DATA"),
                            ErrorsList = lstError
                        }
                    );
            }
        }

        #endregion
    }
}
