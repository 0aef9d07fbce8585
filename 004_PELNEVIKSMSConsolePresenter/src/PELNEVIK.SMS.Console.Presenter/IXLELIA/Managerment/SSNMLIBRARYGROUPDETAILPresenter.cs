/*
 * Drives an edit form for one library group record that the view keeps as its working object.
 * SaveData validates the view and the working object, sets the on/off byte from the view's On
 * choice, and then creates, continues creating or updates the record through the service, storing
 * the result back in the view. LoadData fetches a record by ID and throws when none exists, and
 * DeleteLibraryGroup soft-deletes the working record by its ID. Each service call uses its own
 * channel inside a using block.
 */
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
    /// Presenter IXLELIA - SSNMLIBRARYGROUPDETAIL
    /// </summary>
    internal class SSNMLIBRARYGROUPDETAILPresenter
    {
        #region Fields

        /// <summary>
        /// Supplies the working LibraryGroup and the On, Off, Access and IsCreateNew values that
        /// SaveData and CheckDataBeforeSave read.
        /// </summary>
        private ISSNMLIBRARYGROUPDETAIL _View;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="view">The object view kind ISSNMLIBRARYGROUPDETAIL</param>
        public SSNMLIBRARYGROUPDETAILPresenter(ISSNMLIBRARYGROUPDETAIL view)
        {
            this._View = view;

        }

        ~SSNMLIBRARYGROUPDETAILPresenter()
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
            // Validation runs first and throws on any failure, so for bad input no channel is
            // opened and OnOff is left unchanged.
            CheckDataBeforeSave();
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                LibraryGroup originalobj = _View.WorkingLibraryGroup;

                // Only On is read here, so On false saves the record as Off whatever Off holds.
                // This is why validation rejects the case where neither one is selected.
                if (_View.On)
                {
                    // The status's hash code is turned into text and parsed back as a byte;
                    // Byte.Parse throws an OverflowException if that number falls outside 0 to
                    // 255.
                    originalobj.OnOff = Byte.Parse(SystemStatus.On.GetHashCode().ToString());
                }
                else
                {
                    originalobj.OnOff = Byte.Parse(SystemStatus.Off.GetHashCode().ToString());
                }

                // An empty ID creates the record, a set ID with IsCreateNew true continues the
                // creation, and any other case is an update; the object the service returns then
                // replaces the working one.
                if (originalobj.ID == Guid.Empty)
                {
                    originalobj = proxy.LibraryGroup_CreateNew(originalobj);
                }
                else if (_View.IsCreateNew)
                {
                    originalobj = proxy.LibraryGroup_ContinueCreate(originalobj);
                }
                else
                {
                    originalobj = proxy.LibraryGroup_Update(originalobj);
                }
                _View.WorkingLibraryGroup = originalobj;

            }
        }

        /// <summary>
        /// DeleteLibraryGroup
        /// </summary>
        public void DeleteLibraryGroup()
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                // Wraps the single working ID in a list to fit the batch soft-delete call.
                proxy.LibraryGroup_SoftDelete(new List<Guid> { _View.WorkingLibraryGroup.ID });
            }
        }

        /// <summary>
        /// LoadData
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public LibraryGroup LoadData(Guid id)
        {
            using (ChannelManager<ISSNMService> objService = new ChannelManager<ISSNMService>())
            {
                ISSNMService proxy = objService.CreateGeneralChannel();
                LibraryGroup obj = proxy.LibraryGroup_GetById(id);
                // A missing record is raised as an exception with the not-existed message, so this
                // method never returns null.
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

        #endregion Public methods

        #region Private Methods

        /// <summary>
        /// CheckDataBeforeSave
        /// </summary>
        private void CheckDataBeforeSave()
        {
            // Each rule below adds to one list before anything is thrown, so a save reports all
            // problems together, each naming the control involved.
            List<ErrorDetail> listError = new List<ErrorDetail>();
            ErrorDetail detail = null;

            if (string.IsNullOrEmpty(_View.WorkingLibraryGroup.GroupCode))
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "txtGroupCode";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "IXLELIA_LIBRARY_GROUPCODE"));
                listError.Add(detail);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingLibraryGroup.GroupCode, "[^a-zA-Z0-9_\\-/\\\\]"))
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "txtGroupCode";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingLibraryGroup.GroupCode);
                listError.Add(detail);
            }
            if (string.IsNullOrEmpty(_View.WorkingLibraryGroup.GroupName))
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "txtGroupName";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "IXLELIA_LIBRARY_GROUPNAME"));
                listError.Add(detail);
            }
            // With both On and Off false no choice has been made; if either one is true the check
            // passes.
            if (!_View.On && !_View.Off)
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "rdOn";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "IXLELIA_MARINE_ON_OFF"));
                listError.Add(detail);
            }
            // Access is flagged only when it equals the byte value of BoolStatus.None's hash code;
            // a null Access gives no error.
            if (_View.Access == (byte)BoolStatus.None.GetHashCode() && _View.Access != null)
            {
                detail = new ErrorDetail();
                detail.ControlCauseError = "cboAccess";
                detail.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA,
                        "IXLELIA_ACCESS"));
                listError.Add(detail);
            }
            // An empty list lets SaveData go on; otherwise the general missing-data description is
            // thrown together with the per-field errors.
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
