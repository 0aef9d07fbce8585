/*
 * Edits a single region through the service. LoadData fetches a region by ID and throws when none
 * comes back. SaveData validates the view's WorkingRegion, then creates it, continues creating it
 * or updates it. DeleteRegion soft-deletes it by ID. The view's WorkingRegion is the state these
 * methods share: SaveData reads it and writes the service's result back into it, and DeleteRegion
 * takes its ID from it.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    class SSNMGENLREGN002Presenter
    {
        ISSNMGENLREGN002View _View; 
       
        public SSNMGENLREGN002Presenter(ISSNMGENLREGN002View view)
        {
            _View = view;
        }
        #region Common
        public PELNEVIK.SMS.Entity.IXLELIA.SRegion LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel(); 
                PELNEVIK.SMS.Entity.IXLELIA.SRegion region = myService.SRegion_GetById(id);
                // A null result becomes a PelnevikException with the "edit not existed" message,
                // so callers never receive a null region.
                if (region == null)
                {
                    throw new PelnevikException(new TransactionError()
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return region;
            }
        }

        /// <summary>
        /// Validation runs first and throws on bad input, so no channel is opened and nothing is
        /// sent to the service unless every field check passes.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel(); 
                PELNEVIK.SMS.Entity.IXLELIA.SRegion region = _View.WorkingRegion;
                // An empty ID marks a region that has never been saved, so it goes to
                // SRegion_CreateNew. For example, a fresh form with ID Guid.Empty takes this
                // branch.
                if (region.ID == Guid.Empty)
                {
                    region = myService.SRegion_CreateNew(region);
                }
                else
                {
                    // When the ID is already set, the view's IsCreateNew flag selects
                    // ContinueCreate, and otherwise Update is used.
                    if (_View.IsCreateNew)
                    {
                        region = myService.SRegion_ContinueCreate(region);
                    }
                    else
                    {
                        region = myService.SRegion_Update(region);
                    }
                }
                // The returned entity replaces the view's copy, so if it carries an ID, a later
                // save takes the ContinueCreate or Update branch instead of creating again.
                _View.WorkingRegion = region;
            }
        }
        public void DeleteRegion()
        {
            using (ChannelManager<ISSNMService> cm = new ChannelManager<ISSNMService>())
            {
                ISSNMService myService = cm.CreateGeneralChannel(); 
                // Deletes only the single working region, wrapped in a one-item list because the
                // service takes a list of IDs.
                myService.SRegion_SoftDelete(new List<Guid>() { _View.WorkingRegion.ID });
            }
        }
        #endregion
        #region Private
        /// <summary>
        /// Collects every field error before throwing, so all problems are reported together. Each
        /// ErrorDetail names the control to mark.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listError = new List<ErrorDetail>();
            ErrorDetail error = null;

            // The code yields at most one error. A missing code is reported as required; only a
            // non-empty code goes on to the character check in the else branch.
            if (String.IsNullOrEmpty(_View.WorkingRegion.RegionCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtRegionCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONCODE"));
                listError.Add(error);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingRegion.RegionCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                // The pattern is a negated character class covering everything except letters,
                // digits, underscore, hyphen, slash and backslash. For example, a code with a
                // space is reported here together with the code text.
                error = new ErrorDetail();
                error.ControlCauseError = "txtRegionCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingRegion.RegionCode);
                listError.Add(error);
            }

            if (String.IsNullOrEmpty(_View.WorkingRegion.RegionName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtRegionName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_REGIONNAME"));
                listError.Add(error);
            }

            // One exception carries the whole list under a general "missing data" message; an
            // empty list means the method returns normally.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = listError
                });
            }
        }
        #endregion
    }
}
