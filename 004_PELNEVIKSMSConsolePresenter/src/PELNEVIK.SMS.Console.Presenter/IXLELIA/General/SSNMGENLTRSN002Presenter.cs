/*
 * Drives an edit screen for a transaction record with the same flow as the port/city screen: check
 * the view's working STransaction, then create, continue or update it through an ISSNMService
 * channel, or load it by ID, or soft-delete it. The view's object is sent exactly as it is, and
 * the service's result replaces it. All validation errors are gathered before one
 * PelnevikException is thrown, and each call disposes its channel through a using block.
 */
using System;
using System.Collections.Generic;
using System.Text;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLTRSN002Presenter
    {
        #region Properties

        /// <summary>
        /// Holds the working transaction and the create-new flag, and receives the saved object;
        /// set only by the constructor.
        /// </summary>
        ISSNMGENLTRSN002View _View;

        #endregion

        #region Constructor

        public SSNMGENLTRSN002Presenter(ISSNMGENLTRSN002View view)
        {
            _View = view;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Save data to database
        /// </summary>
        public void SaveData()
        {
            // Throws on invalid input before any channel is created.
            CheckDataBeforeSave();

            // Save data
            using (var viewChannel = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = viewChannel.CreateGeneralChannel();
                STransaction workingObject = _View.WorkingTransaction;
                // Empty ID calls STransaction_CreateNew; a set ID with IsCreateNew true calls
                // STransaction_ContinueCreate; a set ID otherwise calls STransaction_Update.
                if (workingObject.ID == Guid.Empty)
                {
                    workingObject = channel.STransaction_CreateNew(workingObject);
                }
                else if (_View.IsCreateNew)
                {
                    workingObject = channel.STransaction_ContinueCreate(workingObject);
                }
                else
                {
                    workingObject = channel.STransaction_Update(workingObject);
                }

                // Later saves branch on the ID of the returned object rather than on the one sent.
                _View.WorkingTransaction = workingObject;
            }
        }

        /// <summary>
        /// Soft-deletes by sending the current transaction's ID as a one-item list;
        /// WorkingTransaction must already be set.
        /// </summary>
        public void DeleteTransaction()
        {
            using (var viewChannel = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = viewChannel.CreateGeneralChannel();
                channel.STransaction_SoftDelete(new List<Guid>() { _View.WorkingTransaction.ID });
            }
        }

        /// <summary>
        /// Load data model
        /// </summary>
        /// <param name="id">Record Id</param>
        /// <returns>Load data model</returns>
        public STransaction LoadData(Guid id)
        {
            using (var viewChannel = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = viewChannel.CreateGeneralChannel();
                STransaction workingObject = channel.STransaction_GetById(id);

                // A missing record surfaces as a PelnevikException carrying the not-existed
                // message, not as a null return.
                if (workingObject == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED"),
                    });
                }

                return workingObject;
            }
        }

        /// <summary>
        /// Check data before data is saved
        /// </summary>
        /// <exception cref="PelnevikException">Input missing data</exception>
        void CheckDataBeforeSave()
        {
            var exceptionList = new List<ErrorDetail>();
            ErrorDetail error = null;
            // An empty code gives only the required error; a non-empty code is then checked
            // against the same disallowed-character pattern used for other codes, letters, digits,
            // _, -, / and \ being the only characters outside it.
            if (string.IsNullOrEmpty(_View.WorkingTransaction.TransactionCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtTransactionCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_TRXNCODE"));
                exceptionList.Add(error);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingTransaction.TransactionCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtTransactionCode";
                error.Description =
                    string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingTransaction.TransactionCode);
                exceptionList.Add(error);
            }

            // The name is checked even when the code failed, so the user sees both errors at once.
            if (string.IsNullOrEmpty(_View.WorkingTransaction.TransactionName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtTransactionName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_TRXNNAME"));
                exceptionList.Add(error);
            }

            // Return exception if error
            if (exceptionList.Count > 0)
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = exceptionList
                });
        }

        #endregion
    }
}
