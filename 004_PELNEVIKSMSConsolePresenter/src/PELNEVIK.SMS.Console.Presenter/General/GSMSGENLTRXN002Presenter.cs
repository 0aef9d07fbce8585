/*
 * Drives a transaction edit screen. SaveData validates the view's transaction, sends it as JSON to
 * the general service as a first create, a continued create or an update, and writes the returned
 * transaction back to the view. LoadData fetches one transaction by ID, and DeleteTransaction
 * soft-deletes the current one. Each call opens its own channel in a using block.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.General.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services;
using PELNEVIK.SMS.Services.GateWay.Schema;
using Newtonsoft.Json;

namespace PELNEVIK.SMS.Console.Presenter.General
{
    internal class GSMSGENLTRXN002Presenter
    {
        private IGSMSGENLTRXN002View _View;

        public GSMSGENLTRXN002Presenter(IGSMSGENLTRXN002View view)
        {
            this._View = view;
        }

        ~GSMSGENLTRXN002Presenter()
        {
            _View = null;
        }

        #region -- Method --
        /// <summary>
        /// An empty ID means a first create; otherwise IsCreateNew chooses between continuing an
        /// unfinished create and updating. Validation runs first, so invalid input throws before
        /// any channel is opened.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                Transaction tmpTransaction = _View.WorkingTransaction;
                string result = JsonConvert.SerializeObject(tmpTransaction);
                if (tmpTransaction.ID == Guid.Empty)
                {
                    result = channel.Transaction_CreateNew(result);
                }
                else
                {
                    if (_View.IsCreateNew)
                        result = channel.Transaction_ContinueCreate(result);
                    else
                        result = channel.Transaction_Update(result);
                }
                // The reply replaces the view's transaction, so any values the service filled in
                // are what the screen shows and what the next save sends.
                tmpTransaction = JsonConvert.DeserializeObject<Transaction>(result);
                _View.WorkingTransaction = tmpTransaction;
            }
        }

        public void DeleteTransaction()
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                // The service takes a list, so the single current ID is wrapped in one; the view's
                // transaction is left unchanged.
                channel.Transaction_SoftDelete(new List<Guid>() { _View.WorkingTransaction.ID });
            }
        }

        /// <summary>
        /// A reply that deserializes to null is turned into the localized not-existed error.
        /// </summary>
        public Transaction LoadData(Guid id)
        {
            using (ChannelManager<IGeneralService> cm = new ChannelManager<IGeneralService>())
            {
                IGeneralService channel = cm.CreateGeneralChannel();
                Transaction transaction = JsonConvert.DeserializeObject<Transaction>(channel.Transaction_GetById(id));
                if (transaction == null)
                {
                    throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED") });
                }
                return transaction;
            }
        }
        #endregion

        #region -- Local medthod --
        /// <summary>
        /// Collects every failure before throwing one PelnevikException with the full list. The
        /// else-if gives the code at most one error: required when it is empty, otherwise the
        /// StringHelper.ValidateCode check, whose message quotes the entered code. For example, an
        /// empty code and an empty name yield two entries, each naming its text box.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            List<ErrorDetail> lstError = new List<ErrorDetail>();
            ErrorDetail errorDetail;

            if (string.IsNullOrEmpty(_View.WorkingTransaction.TransactionCode))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtTransactionCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_TRXNCODE")) };
                lstError.Add(errorDetail);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingTransaction.TransactionCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtTransactionCode", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingTransaction.TransactionCode) };
                lstError.Add(errorDetail);
            }
            if (string.IsNullOrEmpty(_View.WorkingTransaction.TransactionName))
            {
                errorDetail = new ErrorDetail { ControlCauseError = "txtTransactionName", Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_TRXNNAME")) };
                lstError.Add(errorDetail);
            }
            if (lstError.Count > 0)
            {
                throw new PelnevikException(new TransactionError() { Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = lstError });
            }
        }
        #endregion
    }
}
