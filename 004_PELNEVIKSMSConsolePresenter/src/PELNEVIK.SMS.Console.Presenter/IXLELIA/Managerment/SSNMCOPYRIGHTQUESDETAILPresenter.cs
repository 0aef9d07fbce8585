#region Using

using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System;
using System.Collections.Generic;

#endregion Using

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    /// <summary>
    /// Presenter IXLELIA - SSNMCOPYRIGHTQUESDETAIL
    /// </summary>
    internal class SSNMCOPYRIGHTQUESDETAILPresenter
    {
        #region Fields

        /// <summary>
        /// Holds the working record and form values that every method reads; SaveData writes the
        /// service's result back into it.
        /// </summary>
        private ISSNMCOPYRIGHTQUESDETAIL _View;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">The object view kind ISSNMCOPYRIGHTQUESDETAIL</param>
        public SSNMCOPYRIGHTQUESDETAILPresenter(ISSNMCOPYRIGHTQUESDETAIL view)
        {
            this._View = view;

        }

        ~SSNMCOPYRIGHTQUESDETAILPresenter()
        {
            _View = null;
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// SaveData
        /// </summary>
        public void SaveData()
        {
            // Runs before the channel is opened, so invalid input throws without any service call.
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // The text fields come from the view's inputs, but Sequence, QuesID and Status are
                // taken as already set on the working object, and those three are all that
                // CheckDataBeforeSave checks.
                CopyrightQues originalobj = _View.WorkingCopyrightQues;

                originalobj.CopyrightQue = _View.CopyrightQue;
                originalobj.CopyrightReply = _View.CopyrightReply;

                if (originalobj.ID == Guid.Empty)
                {
                    originalobj = proxy.CopyrightQues_CreateNew(originalobj);
                }
                else if (_View.IsCreateNew)
                {
                    originalobj = proxy.CopyrightQues_ContinueCreate(originalobj);
                }
                else
                {
                    originalobj = proxy.CopyrightQues_Update(originalobj);
                }
                // Storing the service's result means a later save sees the ID the service
                // returned, so the record no longer takes the CreateNew branch once that ID is
                // non-empty.
                _View.WorkingCopyrightQues = originalobj;

            }
        }

        /// <summary>
        /// DeleteCopyrightQues
        /// </summary>
        public void DeleteCopyrightQues()
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // The single working ID is wrapped in a one-element list to fit the batch
                // soft-delete call.
                proxy.CopyrightQues_SoftDelete(new List<Guid> { _View.WorkingCopyrightQues.ID });
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public CopyrightQues LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                CopyrightQues obj = proxy.CopyrightQues_GetById(id);
                // A null result becomes an exception, so LoadData never returns null to its
                // caller.
                if (obj == null)
                {
                    throw new PelnevikException(new TransactionError
                    {
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EDIT_NOT_EXISTED")
                    });
                }
                return obj;
            }
        }

        /// <summary>
        /// LoadQues
        /// </summary>
        /// <returns></returns>
        public Ques LoadQues()
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // Unlike LoadData, this returns a null result as it is.
                Ques ques = proxy.Ques_GetById(_View.QuesID);
                return ques;
            }
        }

        #endregion Public methods

        #region Private Methods

        /// <summary>
        /// CheckDataBeforeSave
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Errors are collected before anything is thrown, so one save attempt reports every
            // missing field, each tagged with the name of the control that caused it.
            List<ErrorDetail> listError = new List<ErrorDetail>();
            ErrorDetail detail = null;

            if (!_View.WorkingCopyrightQues.Sequence.HasValue)
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "txtSequence";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "IXLELIA_COPYRIGHTQUES_SEQUENCE"));
                listError.Add(detail);
            }
            if (_View.WorkingCopyrightQues.QuesID == Guid.Empty)
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "cboType";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "IXLELIA_TYPE"));
                listError.Add(detail);
            }
            // Status counts as missing when it equals the byte form of BoolStatus.None's hash
            // code.
            if (_View.WorkingCopyrightQues.Status == (byte)BoolStatus.None.GetHashCode())
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "cboStatus";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "SSN_STATUS"));
                listError.Add(detail);
            }
            // Only a non-empty list throws, with the general missing-data description attached
            // next to the per-field errors.
            if (listError.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    ErrorsList = listError,
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA")
                });
            }
        }
        #endregion Private Methods
    }
}
