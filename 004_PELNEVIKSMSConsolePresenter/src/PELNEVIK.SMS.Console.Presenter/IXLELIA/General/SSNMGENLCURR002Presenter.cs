/*
 * Handles the SCurrency edit screen: LoadData fetches a record by ID, SaveData validates the
 * view's working currency and then creates, continues creating or updates it, and DeleteCurrency
 * soft-deletes it. WorkingCurrency on the view is the shared state: SaveData reads it and writes
 * the service's result back into it, and DeleteCurrency takes its ID from it, so a delete after a
 * save acts on the record the service returned.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{

    internal class SSNMGENLCURR002Presenter
    {
        private ISSNMGENLCURR002View _View;

        public SSNMGENLCURR002Presenter(ISSNMGENLCURR002View view)
        {
            _View = view;
        }

        /// <summary>
        /// Save data
        /// </summary>
        public void SaveData()
        {
            // Validation runs first and throws before a channel is opened.
            CheckDataBeforeSave();

            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sscommonService = serviceChannel.CreateGeneralChannel();

                var currencyEdit = _View.WorkingCurrency;



                // A Guid.Empty ID goes to CreateNew; a record with an ID goes to ContinueCreate
                // while the view's IsCreateNew is true, and to Update otherwise.
                if (currencyEdit.ID == Guid.Empty)
                {
                    currencyEdit = sscommonService.SCurrency_CreateNew(currencyEdit);
                }
                else
                {
                    if (_View.IsCreateNew)
                    {
                        currencyEdit = sscommonService.SCurrency_ContinueCreate(currencyEdit);
                    }
                    else
                    {
                        currencyEdit = sscommonService.SCurrency_Update(currencyEdit);
                    }
                }

                // Writing the result back lets later calls see the record the service returned;
                // when it carries a non-empty ID, a second save takes the ContinueCreate or Update
                // branch instead of CreateNew.
                _View.WorkingCurrency = currencyEdit;
            }
        }
        /// <summary>
        /// Delete Currency
        /// </summary>
        public void DeleteCurrency()
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                sCommonService.SCurrency_SoftDelete(new List<Guid> { _View.WorkingCurrency.ID });
            }
        }

        public SCurrency LoadData(Guid id)
        {
            using (var serviceChannel = new ChannelManager<ISSNMService>())
            {
                var sCommonService = serviceChannel.CreateGeneralChannel();
                var scurrency = sCommonService.SCurrency_GetById(id);
                // A missing record becomes a localized not-existed error instead of a null return.
                if (scurrency == null) throw new PelnevikException(new TransactionError { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                return scurrency;
            }
        }

        private void CheckDataBeforeSave()
        {
            var errors = new List<ErrorDetail>();
            ErrorDetail error;
            // The code is either reported as missing or, when present, passed to ValidateCode with
            // a pattern that matches any character other than ASCII letters, digits, underscore,
            // hyphen, slash and backslash; a false result is reported as an invalid code. For
            // example, a code with a space in it holds a character the pattern matches.
            if (string.IsNullOrEmpty(this._View.WorkingCurrency.CurrencyCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtCurrencyCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GsmsGeneral, "GSMS_GENERAL_CURRENCYCODE"));
                errors.Add(error);
            }
            else if (!StringHelper.ValidateCode(this._View.WorkingCurrency.CurrencyCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtCurrencyCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), this._View.WorkingCurrency.CurrencyCode);
                errors.Add(error);
            }

            // The name is checked independently of the code, so one save can report errors on both
            // boxes.
            if (string.IsNullOrEmpty(this._View.WorkingCurrency.CurrencyName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtCurrencyName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GsmsGeneral, "GSMS_GENERAL_CURRENCYNAME"));
                errors.Add(error);
            }

            if (errors.Count > 0)
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errors
                });
        }
    }
}
