/*
 * Edits one cash book record held by the view. SaveData validates the record, then sends it to the
 * service as a new record, a continued creation or an update, and writes the returned record back
 * to the view. LoadData fetches a record by id and throws if the service returns null.
 * DeleteCashBook soft-deletes the record currently in the view. Each operation opens and disposes
 * its own ChannelManager, so no channel is shared between calls.
 */
using System.Collections.Generic;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using PELNEVIK.Libs.Core.Common.Helper;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    class SSNMGENLCASH002Presenter
    {
        #region Private Members
        /// <summary>
        /// The only state. SaveData both reads WorkingCashBook from the view and replaces it;
        /// DeleteCashBook takes its ID from it.
        /// </summary>
        private PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface.ISSNMGENLCASH002View _View;
        #endregion

        #region Constructor
        public SSNMGENLCASH002Presenter(PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface.ISSNMGENLCASH002View view)
        {
            _View = view;
        }
        ~SSNMGENLCASH002Presenter()
        {
            _View = null;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Validation runs before any channel is opened, so invalid input throws without reaching
        /// the service.
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                var cashBook = this._View.WorkingCashBook;
                // An empty ID means the record was never saved, so it is created. A saved record
                // with IsCreateNew set goes to ContinueCreate, and any other saved record is
                // updated.
                if (cashBook.ID == System.Guid.Empty)
                {
                    cashBook = channel.SCashBook_CreateNew(cashBook);
                }
                else if (this._View.IsCreateNew)
                {
                    cashBook = channel.SCashBook_ContinueCreate(cashBook);
                } 
                else
                {
                    cashBook = channel.SCashBook_Update(cashBook);
                }
                // Storing the returned record gives the view the ID the service assigned. A second
                // save of the same record therefore skips the CreateNew branch.
                this._View.WorkingCashBook = cashBook;
            }
        }

        public void DeleteCashBook()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                // The soft-delete call takes a list, so the single current ID is wrapped in one.
                channel.SCashBook_SoftDelete(new List<System.Guid> { this._View.WorkingCashBook.ID });
            }
        }

        public SCashBook LoadData(System.Guid id)
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                var cashBook = channel.SCashBook_GetById(id);
                // The service signals a missing record with null, which becomes an exception with
                // the "edit not existed" message instead of a null return.
                if (cashBook == null)
                {
                    var tmpErr = new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_EDIT_NOT_EXISTED") };
                    throw new PelnevikException(tmpErr);
                }
                return cashBook;
            }
        }
        #endregion


        #region Private Methods
        /// <summary>
        /// Gathers every field error before throwing, so one exception carries all of them, each
        /// tagged with the control that caused it.
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var errorsList = new List<ErrorDetail>();
            ErrorDetail errorDetail = null;

            // The code gets at most one error. The format check only runs on a non-empty code.
            if (string.IsNullOrEmpty(this._View.WorkingCashBook.CashBookCode))
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtCashBookCode",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CASHCODE"))
                };
                errorsList.Add(errorDetail);
            }
            else if (!this._View.WorkingCashBook.CashBookCode.ValidateCode())
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtCashBookCode",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_CODE_INVALID"),
                        this._View.WorkingCashBook.CashBookCode)
                };
                errorsList.Add(errorDetail);
            }

            if (string.IsNullOrEmpty(this._View.WorkingCashBook.CashBookName))
            {
                errorDetail = new ErrorDetail()
                {
                    ControlCauseError = "txtCashBookName",
                    Description = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"),
                    ResManager.GetString(ResCategory.GSMS, "GSMS_GENERAL_CASHNAME"))
                };
                errorsList.Add(errorDetail);
            }
            // If every check passes, the method returns normally and SaveData goes on to the
            // service.
            if (errorsList.Count > 0)
            {
                TransactionError tmpErr = new TransactionError() { Description = ResManager.GetString(ResCategory.COMMON, "COMMON_SAVE_INPUT_MISSING_DATA"), ErrorsList = errorsList };
                throw new PelnevikException(tmpErr);
            }
        }
        #endregion
    }
}
