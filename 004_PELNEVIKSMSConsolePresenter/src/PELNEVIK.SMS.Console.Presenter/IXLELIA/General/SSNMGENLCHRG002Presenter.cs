/*
 * Edits a single charge-cost record on a view: it loads the record by ID, checks the required
 * fields, then creates, continues or updates it through the service, and can soft-delete it. The
 * view's WorkingChargeCost is the shared state: SaveData reads it, validates it, sends it and then
 * replaces it with what the service returned. Each public method opens its own service channel in
 * a using block, so nothing stays connected between calls.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLCHRG002Presenter
    {
        /// <summary>
        /// The view supplies the record being edited and the IsCreateNew flag, and receives the
        /// saved record back.
        /// </summary>
        private ISSNMGENLCHRG002View _View;
        public SSNMGENLCHRG002Presenter(ISSNMGENLCHRG002View view)
        {
            _View = view;
        }

        #region SaveControl
        public void SaveData()
        {
            // Validation runs before any channel is opened, so bad input throws without calling
            // the service.
            this.CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                SChargeCost obj = _View.WorkingChargeCost;
                // An empty ID means a brand-new record. A non-empty ID with IsCreateNew set takes
                // the continue-create path. Any other case is an update.
                if (obj.ID == Guid.Empty)
                    obj = svCRUD.SChargeCost_CreateNew(obj);
                else if (_View.IsCreateNew)
                    obj = svCRUD.SChargeCost_ContinueCreate(obj);
                else
                    obj = svCRUD.SChargeCost_Update(obj);
                // The returned object replaces the view's copy, so the next SaveData branches on
                // the ID the service handed back.
                _View.WorkingChargeCost = obj;
            }

        }

        public void DeleteChargeCost()
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                // The soft-delete call takes a list, so the single current ID is wrapped in a
                // one-item list.
                svCRUD.SChargeCost_SoftDelete(new List<Guid>() { _View.WorkingChargeCost.ID });
            }
        }

        /// <summary>
        /// Returns the record for the given ID. A null result from the service becomes an exception
        /// carrying the "not existed" resource text, so callers never get null back.
        /// </summary>
        public SChargeCost LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> csmgCRUD = new ChannelManager<ISSNMService>())
            {
                ISSNMService svCRUD = csmgCRUD.CreateGeneralChannel();
                SChargeCost result = svCRUD.SChargeCost_GetById(id);
                if (result == null)
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                else
                    return result;
            }
        }

        /// <summary>
        /// Gathers every field error before throwing, so the user sees all missing or invalid
        /// fields at once rather than only the first.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> listErrors = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            // The code is checked for format only when it is non-empty, so it adds at most one
            // error. The pattern is a negated class that matches any character other than ASCII
            // letters, digits, underscore, hyphen, forward slash and backslash. For example, "AB
            // 1" contains a space, which that class matches.
            if (string.IsNullOrEmpty(_View.WorkingChargeCost.ChargeCode))
            {
                errorDetail = new ErrorDetail();
                // The control name ties the error to the input box it belongs to.
                errorDetail.ControlCauseError = "txtChargeCostCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGECODE"));
                listErrors.Add(errorDetail);
            }
            else if (PELNEVIK.Libs.Core.Common.Helper.StringHelper.ValidateCode(_View.WorkingChargeCost.ChargeCode, "[^a-zA-Z0-9_\\-/\\\\]") == false)
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtChargeCostCode";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingChargeCost.ChargeCode);
                listErrors.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingChargeCost.ChargeName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtChargeCostName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGENAME"));
                listErrors.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(_View.WorkingChargeCost.ShortName))
            {
                errorDetail = new ErrorDetail();
                errorDetail.ControlCauseError = "txtChargeCostShortName";
                errorDetail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CHARGESHORTNAME"));
                listErrors.Add(errorDetail);
            }

            // A single exception carries the summary text plus the full ErrorsList, and it is
            // thrown only when at least one check failed.
            if (listErrors.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = listErrors });
            }
        }
        #endregion
    }
}
