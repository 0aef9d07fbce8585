/*
 * Saves, soft-deletes and loads exchange-rate report records through the general service, using
 * _View.WorkingRoeReport as the record being edited. SaveData validates first, then serializes the
 * record to JSON and picks create-new, continue-create or update based on the record ID and the
 * view's IsCreateNew flag. GetDataByID treats records flagged as deleted as missing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface;


namespace PELNEVIK.SMS.Console.Presenter.Document.Roe
{
    class GSMSDOCSROER001Presenter
    {
        #region properties

        /// <summary>
        /// The view whose WorkingRoeReport and IsCreateNew drive every action. It must be set and
        /// hold a record before any action is called.
        /// </summary>
        protected IGSMSDOCSROER001View _View;

        #endregion

        #region Construction
        public GSMSDOCSROER001Presenter(IGSMSDOCSROER001View view)
        {
            _View = view;
        }
        /// <summary>
        /// Drops the view reference when the presenter is finalized.
        /// </summary>
        ~GSMSDOCSROER001Presenter()
        {
            _View = null;
        }
        #endregion

        #region Actions

        /// <summary>
        /// Validation runs before the channel is opened, so invalid input throws before any service
        /// call. The saved record comes back as a new object and is not written back to the view
        /// here, so the caller has to apply it.
        /// </summary>
        public ROEReportCurrency SaveData()
        {
            CheckDataBeforeSave();

            using (var gateway = new ChannelManager<IGeneralService>())
            {
                var generalService = gateway.CreateGeneralChannel();
                var data = _View.WorkingRoeReport;

                //2. Serialization
                string serializedRoe = JsonConvert.SerializeObject(data);

                // An empty ID means the record has never been created. A real ID combined with
                // IsCreateNew continues an unfinished creation. Any other combination updates an
                // existing record. IsCreateNew is read only once the ID is known to be non-empty.
                if (data.ID == Guid.Empty)
                {
                    serializedRoe = generalService.RoeReport_CreateNew(serializedRoe);
                }
                else if (_View.IsCreateNew)
                {
                    serializedRoe = generalService.RoeReport_ContinueCreate(serializedRoe);
                }
                else
                {
                    serializedRoe = generalService.RoeReport_Update(serializedRoe);
                }

                // Each of the three service calls returns the stored record as JSON, which is
                // deserialized here.
                return JsonConvert.DeserializeObject<ROEReportCurrency>(serializedRoe);
            }
        }

        public void DeleteRoe()
        {
            using (var gateway = new ChannelManager<IGeneralService>())
            {
                var generalService = gateway.CreateGeneralChannel();
                
                // Wraps the single current ID in a one-item list for the batch soft-delete call.
                generalService.RoeReport_SoftDelete(new List<Guid> { _View.WorkingRoeReport.ID });
            }
        }

        /// <summary>
        /// Reads the record inside the channel's using block so the deleted-flag check runs before
        /// the channel is disposed.
        /// </summary>
        public ROEReportCurrency GetDataByID(Guid id)
        {
            ROEReportCurrency roe;

            using (var gateway = new ChannelManager<IGeneralService>())
            {
                var generalService = gateway.CreateGeneralChannel();
                roe = generalService.RoeReport_GetByID(id);

                // A record whose isDelete equals BoolStatus.Yes's numeric value is reported with
                // the edit-not-existed message, so soft-deleted records behave as absent.
                if (roe.isDelete == BoolStatus.Yes.GetHashCode())
                    throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
            }

            return roe;
        }


        #endregion



        #region Private members

        /// <summary>
        /// Collects all missing or inconsistent fields before throwing, so the screen can flag
        /// every problem at once.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var errorList = new List<ErrorDetail>();
            ErrorDetail errorDetail;

            // IsNullOrEmpty accepts a whitespace-only currency as filled in.
            if (string.IsNullOrEmpty(_View.WorkingRoeReport.LocalCurrency))
            {
                errorDetail = new ErrorDetail
                {
                    ControlCauseError = "lblCurrency",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Document, "GSMS_DOCS_CURRENCY")),
                };


                errorList.Add(errorDetail);
            }

            // When RateValue is null, the same-currency rule below also fires, so txtRateValue
            // gets two errors.
            if (_View.WorkingRoeReport.RateValue == null)
            {
                errorDetail = new ErrorDetail
                {
                    ControlCauseError = "txtRateValue",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Document, "GSMS_DOCS_ROEX_RATEVALUE")),
                };


                errorList.Add(errorDetail);
            }
            // When local and report currencies are equal, the rate must be exactly 1. With USD and
            // USD, a rate of 1.05 fails and 1 passes. The comparison is case-sensitive, so USD
            // against usd skips this rule. A null rate already compares as != 1, so the null test
            // adds no new case.
            if (!string.IsNullOrEmpty(_View.WorkingRoeReport.LocalCurrency) &&
                !string.IsNullOrEmpty(_View.WorkingRoeReport.ReportCurrency) &&
                _View.WorkingRoeReport.LocalCurrency.Equals(_View.WorkingRoeReport.ReportCurrency) &&
                (_View.WorkingRoeReport.RateValue != 1 || _View.WorkingRoeReport.RateValue == null))
            {
                errorDetail = new ErrorDetail
                {
                    ControlCauseError = "txtRateValue",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Document, "GSMS_DOCS_ROEX_RATEVALUE_1")),
                };
                errorList.Add(errorDetail);
            }

            // Throws under the missing-data message rather than the generic save-failed one,
            // carrying every collected ErrorDetail.
            if (errorList.Count > 0)
                throw new PelnevikException(new TransactionError()
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errorList
                });
        }

        #endregion
    }
}
