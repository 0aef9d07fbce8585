/*
 * Drives an edit screen for a port/city record: it checks the view's working SPortCity, sends it
 * through an ISSNMService channel to be created, continued or updated, loads one record by ID and
 * soft-deletes it. Every method reaches the screen through the single _View field, and SaveData
 * writes the service's result back into the view. CheckDataBeforeSave gathers all field errors
 * into one PelnevikException, each naming the control at fault, before any channel is opened. Each
 * service call opens its own channel in a using block, so the channel is disposed even when the
 * call throws.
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
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General
{
    internal class SSNMGENLPORT002Presenter
    {
        #region Properties

        /// <summary>
        /// Supplies the working port/city, its port details and the create-new flag, and receives
        /// the saved object; set only by the constructor.
        /// </summary>
        ISSNMGENLPORT002View _View;

        #endregion

        #region Constructor

        public SSNMGENLPORT002Presenter(ISSNMGENLPORT002View view)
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
            // Runs first, so invalid input throws before a channel is opened and nothing is sent.
            CheckDataBeforeSave();

            // Save data
            using (var viewChannel = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = viewChannel.CreateGeneralChannel();
                SPortCity workingObject = _View.WorkingPortCity;
                // The port details live separately on the view and are copied onto the object
                // here; without this step the service would receive whatever PortDetail the object
                // already held.
                workingObject.PortDetail = _View.PortDetail;
                // An empty ID means the record was never stored and goes to SPortCity_CreateNew; a
                // set ID with IsCreateNew goes to SPortCity_ContinueCreate, and any other set ID
                // goes to SPortCity_Update.
                if (workingObject.ID == Guid.Empty)
                {
                    workingObject = channel.SPortCity_CreateNew(workingObject);
                }
                else if (_View.IsCreateNew)
                {
                    workingObject = channel.SPortCity_ContinueCreate(workingObject);
                }
                else
                {
                    workingObject = channel.SPortCity_Update(workingObject);
                }

                // The view now holds the object the service returned, so a later SaveData branches
                // on that object's ID.
                _View.WorkingPortCity = workingObject;
            }
        }

        /// <summary>
        /// Soft-deletes the current port/city by sending a one-item ID list; WorkingPortCity must
        /// be set beforehand, since its ID is read here.
        /// </summary>
        public void DeletePortCity()
        {
            using (var viewChannel = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = viewChannel.CreateGeneralChannel();
                channel.SPortCity_SoftDelete(new List<Guid>() { _View.WorkingPortCity.ID });
            }
        }

        /// <summary>
        /// Load data model
        /// </summary>
        /// <param name="id">Record Id</param>
        /// <returns>Load data model</returns>
        public SPortCity LoadData(Guid id)
        {
            using (var viewChannel = new ChannelManager<ISSNMService>())
            {
                ISSNMService channel = viewChannel.CreateGeneralChannel();
                SPortCity workingObject = channel.SPortCity_GetById(id);

                // A null result means no record has that ID; it becomes a PelnevikException with
                // the not-existed message, and the using block still disposes the channel.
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
            // The code gets at most one error: the required error when empty, otherwise the format
            // error. The pattern matches any character other than ASCII letters, digits, _, -, /
            // and \, and the code is rejected when StringHelper.ValidateCode returns false.
            if (string.IsNullOrEmpty(_View.WorkingPortCity.PortCode))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPortCityCode";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PORTCODE"));
                exceptionList.Add(error);
            }
            else if (!StringHelper.ValidateCode(_View.WorkingPortCity.PortCode, @"[^a-zA-Z0-9_\-/\\]"))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPortCityCode";
                error.Description =
                    string.Format(ResManager.GetString(ResCategory.Common, "COMMON_CODE_INVALID"), _View.WorkingPortCity.PortCode);
                exceptionList.Add(error);
            }

            if (string.IsNullOrEmpty(_View.WorkingPortCity.PortName))
            {
                error = new ErrorDetail();
                error.ControlCauseError = "txtPortCityName";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.IXLELIA, "GSMS_GENERAL_PORTNAME"));
                exceptionList.Add(error);
            }

            // SeaPort, Airport cannot be null
            if (
                (_View.WorkingPortCity.IsAir == null || _View.WorkingPortCity.IsAir == (byte?)BoolStatus.UnActive) &&
                (_View.WorkingPortCity.IsSea == null || _View.WorkingPortCity.IsSea == (byte?)BoolStatus.UnActive))
            {
                // Reached only when neither IsAir nor IsSea holds a value other than UnActive:
                // IsAir null with IsSea UnActive fails, while either flag holding any other value
                // passes. The error is attached to the sea checkbox.
                error = new ErrorDetail();
                error.ControlCauseError = "chkIsSea";
                error.Description = string.Format(ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.Common, "COMMON_PORTCITY_SELECT_PORT"));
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
