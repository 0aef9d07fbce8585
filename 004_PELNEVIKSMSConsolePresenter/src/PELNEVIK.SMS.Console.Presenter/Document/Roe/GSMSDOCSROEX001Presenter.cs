/*
 * Edits ROE records held on the view as WorkingRoe. Saving checks currency, foreign currency and
 * rate value, then sends the record as JSON to one of three service calls, chosen by the record's
 * ID and the view's IsCreateNew flag. Delete and undelete act only on the working record's ID, and
 * GetDataByID refuses records marked as deleted. Each call opens and disposes its own
 * general-service channel.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.SMS.Entity.GSMS;
using System.ServiceModel;
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Resource;

namespace PELNEVIK.SMS.Console.Presenter.Document.Roe
{
    using PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface;

    internal class GSMSDOCSROEX001Presenter
    {
        #region Constructor, Destructor

        public GSMSDOCSROEX001Presenter(IGSMSDOCSROEX001View view)
        {
            _View = view;
        }

        ~GSMSDOCSROEX001Presenter()
        {
            _View = null;
        }

        #endregion Constructor, Destructor

        #region Properties

        /// <summary>
        /// Protected, so derived presenters share the same view reference.
        /// </summary>
        protected IGSMSDOCSROEX001View _View;

        #endregion Properties

        #region Methods

        /// <summary>
        /// Check valid input
        /// Save new ROE to server
        /// </summary>
        /// <returns></returns>
        public ROE SaveData()
        {
            // Throws before any channel opens when input is missing, so nothing is sent to the
            // service.
            this.CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService contract = proxy.CreateGeneralChannel();
               
                    ROE entity = _View.WorkingRoe;
                    // The whole WorkingRoe is serialised once. The same JSON text then goes to
                    // whichever service call the branch picks.
                    var entityJson = JsonConvert.SerializeObject(entity);
                    // An empty ID means a new record. Otherwise IsCreateNew chooses
                    // continue-create over update; for example, an existing ID with IsCreateNew
                    // false goes to Roe_Update.
                    if (_View.WorkingRoe.ID == Guid.Empty)
                    {
                        //create new ROE
                        entityJson = contract.Roe_CreateNew(entityJson);
                    }
                    else
                        if (_View.IsCreateNew)
                        {
                            //create new ROE
                            entityJson = contract.Roe_ContinueCreate(entityJson);
                        }
                        else
                        {
                            //update ROE
                            entityJson = contract.Roe_Update(entityJson);
                        }

                    // The caller gets the record the service returned, not the WorkingRoe instance
                    // that was sent.
                    return JsonConvert.DeserializeObject<ROE>(entityJson);
                
            }
        }

        /// <summary>
        /// Delete current ROE
        /// </summary>
        public void DeleteRoe()
        {
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService contract = proxy.CreateGeneralChannel();
                // The single ID is wrapped in a list because the service call takes a list of IDs.
                contract.Roe_SoftDelete(new List<Guid> { _View.WorkingRoe.ID });
            }
        }

        /// <summary>
        /// Undelete current ROE
        /// </summary>
        public void UndeleteRoe()
        {
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService contract = proxy.CreateGeneralChannel();
                contract.Roe_Undelete(new List<Guid> { _View.WorkingRoe.ID });
            }
        }

        /// <summary>
        /// Get ROE by ID
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ROE GetDataByID(Guid id)
        {
            ROE roe;
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService contract = proxy.CreateGeneralChannel();
                roe = contract.Roe_GetByID(id);
                // GetHashCode on an enum returns its underlying value, so this compares isDelete
                // with the numeric code of True. A deleted record is reported as not existing
                // instead of being returned.
                if (roe.isDelete == PELNEVIK.SMS.Entity.Common.BoolStatus.True.GetHashCode())
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
            }

            return roe;
        }

        /// <summary>
        /// Get all list roe
        /// </summary>
        /// <param name="checkPermission"></param>
        /// <returns></returns>
        public List<ROE> GetRoeList(bool checkPermission = true)
        {
            // checkPermission defaults to true and is passed to the service unchanged.
            using (ChannelManager<IGeneralService> proxy = new ChannelManager<IGeneralService>())
            {
                IGeneralService contract = proxy.CreateGeneralChannel();
                return contract.Roe_GetROEList(checkPermission);
            }
        }
        #endregion Methods

        #region Helper Methods

        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> lst = new List<ErrorDetail>();
            ErrorDetail item;

            // Currency and ForeignCurrency must each be non-empty, and each missing one adds its
            // own error.
            if (string.IsNullOrEmpty(_View.WorkingRoe.Currency))
            {
                item = new ErrorDetail
                {
                    ControlCauseError = "lblCurrency",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                    ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_CURRENCY"))
                };

                lst.Add(item);
            }

            if (string.IsNullOrEmpty(_View.WorkingRoe.ForeignCurrency))
            {
                item = new ErrorDetail
                {
                    ControlCauseError = "cboForeignCurrency",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                    ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_ROEX_FOREIGNCURRENCY"))
                };

                lst.Add(item);
            }

            // The rate must be set. A rate of zero passes this check.
            if (_View.WorkingRoe.RateValue == null)
            {
                item = new ErrorDetail
                {
                    ControlCauseError = "txtRateValue",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                    ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_ROEX_RATEVALUE"))
                };

                lst.Add(item);
            }

            //if 'Currency' == 'ForeignCurrency', 'RateValue' must be 1
            if (!string.IsNullOrEmpty(_View.WorkingRoe.Currency) && !string.IsNullOrEmpty(_View.WorkingRoe.ForeignCurrency)
                && _View.WorkingRoe.Currency.Equals(_View.WorkingRoe.ForeignCurrency)
                && (_View.WorkingRoe.RateValue != 1 || _View.WorkingRoe.RateValue == null))
            {
                // Reached only when both currencies are set, are equal and the rate is not exactly
                // 1. For example, USD to USD at 1.5 is flagged. A null rate also lands here, so
                // equal currencies with no rate give two errors on txtRateValue.
                item = new ErrorDetail
                {
                    ControlCauseError = "txtRateValue",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                                                    ResManager.GetString(ResCategory.GsmsDocs, "GSMS_DOCS_ROEX_RATEVALUE_1"))
                };

                lst.Add(item);
            }

            // Every error is thrown together, so the screen can mark each failing control in one
            // pass.
            if (lst.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = lst
                });
            }
        }
        #endregion Helper Methods

    }
}
