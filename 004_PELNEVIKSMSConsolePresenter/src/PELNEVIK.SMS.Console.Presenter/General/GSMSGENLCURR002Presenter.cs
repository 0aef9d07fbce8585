/*
 * Presenter for editing one currency record through the general service, where currencies travel
 * as JSON strings. SaveData runs the local validation first, so invalid input throws before any
 * service call. It then picks create-new, continue-create or update, and puts the returned
 * currency back into the view. LoadData fetches a currency by ID and throws a not-existed error
 * when nothing comes back, and DeleteCurrency soft-deletes the working currency.
 */
using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Text;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    class GSMSGENLCURR002Presenter
    {
        IGSMSGENLCURR002View _View;

        public GSMSGENLCURR002Presenter(IGSMSGENLCURR002View view)
        {
            _View = view;
        }

        ~GSMSGENLCURR002Presenter()
        {
            _View = null;
        }

        public void SaveData()
        {
            // Throws a PelnevikException when input is missing or invalid, which ends SaveData
            // before any channel is opened.
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> ch = new ChannelManager<IGeneralService>())
            {
                IGeneralService channelGeneral = ch.CreateGeneralChannel();
                Currency curr = _View.WorkingCurrency;
                var currStr = JsonConvert.SerializeObject(curr);
                // An empty ID always means a first create, whatever IsCreateNew says; for example
                // a new record with Guid.Empty goes to Currency_CreateNew even when IsCreateNew is
                // false.
                if (curr.ID == Guid.Empty)
                {
                    currStr = channelGeneral.Currency_CreateNew(currStr);
                }
                else
                {
                    // With an ID already set, IsCreateNew still being true sends the record to
                    // Currency_ContinueCreate; otherwise it is an update.
                    if (_View.IsCreateNew)
                    {
                        currStr = channelGeneral.Currency_ContinueCreate(currStr);
                    }
                    else
                    {
                        currStr = channelGeneral.Currency_Update(currStr);
                    }
                }
                // The service's JSON reply replaces the view's currency, so IDs or other values
                // set by the service show up in the view.
                curr = JsonConvert.DeserializeObject<Currency>(currStr);
                _View.WorkingCurrency = curr;
            }
        }

        public void DeleteCurrency()
        {
            using (ChannelManager<IGeneralService> ch = new ChannelManager<IGeneralService>())
            {
                IGeneralService channelGeneral = ch.CreateGeneralChannel();
                // Soft-deletes only the working currency, sent as a one-item ID list.
                channelGeneral.Currency_SoftDelete(new List<Guid>() { _View.WorkingCurrency.ID });
            }
        }

        public Currency LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> ch = new ChannelManager<IGeneralService>())
            {
                IGeneralService channelGeneral = ch.CreateGeneralChannel();
                string result = channelGeneral.Currency_GetById(id);
                Currency temp = JsonConvert.DeserializeObject<Currency>(result);
                // A service result that deserializes to null is treated as a missing record and
                // raised as the localized COMMON_EDIT_NOT_EXISTED error.
                if (temp == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return temp;
            }
        }

        /// <summary>
        /// Checks every rule and collects the failures instead of stopping at the first, then
        /// raises them together in one exception.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> errList = new List<ErrorDetail>();
            ErrorDetail err;

            // The code format is checked only when the code is not empty, so each field adds at
            // most one error.
            if (string.IsNullOrEmpty(_View.WorkingCurrency.CurrencyCode))
            {
                err = new ErrorDetail
                {
                    ControlCauseError = "txtCurrencyCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SMS_GSMS, "GSMS_GENERAL_CURRENCYCODE")),
                };
                errList.Add(err);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingCurrency.CurrencyCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                // The pattern matches any character other than letters, digits, underscore,
                // hyphen, slash and backslash; this error is added when StringHelper.ValidateCode
                // returns false for the code.
                err = new ErrorDetail
                {
                    ControlCauseError = "txtCurrencyCode",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingCurrency.CurrencyCode)
                };
                errList.Add(err);
            }

            if (string.IsNullOrEmpty(_View.WorkingCurrency.CurrencyName))
            {
                err = new ErrorDetail
                {
                    ControlCauseError = "txtCurrencyName",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SMS_GSMS, "GSMS_GENERAL_CURRENCYNAME"))
                };
                errList.Add(err);
            }

            // Only null counts as missing here; a value of 0 passes.
            if (_View.WorkingCurrency.DigitsAfterDecimal == null)
            {
                err = new ErrorDetail
                {
                    ControlCauseError = "txtCurrencyDigit",
                    Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SMS_GSMS, "GSMS_GENERAL_CURRENCYDIGITS"))
                };
                errList.Add(err);
            }

            // Example: empty code, empty name and null digits give three entries, for
            // txtCurrencyCode, txtCurrencyName and txtCurrencyDigit, under one
            // COMMON_SAVE_INPUT_MISSING_DATA exception.
            if (errList.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errList
                });
            }
        }
    }
}
