/*
 * Loads, saves and deletes a single e-mail object through ISSNMService for a detail screen.
 * SaveData validates the view first and copies the chosen EmailType into the working object. It
 * then creates the object when its ID is Guid.Empty, or updates it otherwise. The object the
 * service returns is written back to the view, so later saves see the stored ID. LoadData returns
 * the object for an ID without touching the view, and DeleteEmailObject deletes by the working
 * object's ID.
 */
#region Using Directives

using PELNEVIK.Libs.Core.Common;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System;
using System.Collections.Generic;
using System.Text;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment
{
    /// <summary>
    /// Presenter of the e-mail object detail screen
    /// </summary>
    /// <ProcessID>GSMS-IXLELIA-MNT-P020</ProcessID>
    internal class SSNMEMAILOBJECTDETAILPresenter
    {

        #region PRIVATE VARIABLES

        private ISSNMEMAILOBJECTDETAIL _View;

        #endregion

        #region CONSTRUCTOR

        public SSNMEMAILOBJECTDETAILPresenter(ISSNMEMAILOBJECTDETAIL view)
        {
            _View = view;
        }

        ~SSNMEMAILOBJECTDETAILPresenter()
        {
            _View = null;
        }
        #endregion


        #region METHODS


        /// <summary>
        /// LoadData function - load data by email object id
        /// </summary>
        public EmailObject LoadData(Guid id)
        {
            using (var svcClient = new ChannelManager<ISSNMService>())
            {
                var client = svcClient.CreateGeneralChannel();

                return client.EmailObject_GetById(id);
            }
        }

        /// <summary>
        /// SaveData function - save or update email object data
        /// </summary>
        public void SaveData()
        {
            CheckDataBeforeSave();

            using (var svcClient = new ChannelManager<ISSNMService>())
            {
                var client = svcClient.CreateGeneralChannel();

                var email = _View.WorkingEmailObject;
                // The validation run above has already rejected a null or zero EmailType, so
                // .Value is not read from an empty nullable here.
                email.EmailType = _View.EmailType.Value;

                // Guid.Empty marks an object that has not been stored yet.
                if (email.ID == Guid.Empty)
                {
                    email = client.EmailObject_CreateNew(email);
                }
                else
                {
                    email = client.EmailObject_Update(email);
                }

                // Replacing the view's object with the returned one means a second save after a
                // create takes the update branch.
                _View.WorkingEmailObject = email;                

            }
        }

        
        /// <summary>
        /// DeleteEmailObject function - delete email object data
        /// </summary>
        public void DeleteEmailObject()
        {
            using (var svcClient = new ChannelManager<ISSNMService>())
            {
                var client = svcClient.CreateGeneralChannel();

                // Sends a one-element ID list; no check is made here that the object has been
                // saved.
                client.EmailObject_Delete(new List<Guid> { _View.WorkingEmailObject.ID });
            }

        }


        /// <summary>
        /// CheckDataBeforeSave function - check data before save/update
        /// </summary>
        private void CheckDataBeforeSave()
        {
            var errDetail = new List<ErrorDetail>();
            ErrorDetail err = null;

            string errorFormat = ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED");

            
            // Zero and null both count as no type chosen.
            if (_View.EmailType == 0 || _View.EmailType == null)
            {
                err = new ErrorDetail();
                err.ControlCauseError = "cboEmailType";
                err.Description = string.Format(
                    errorFormat,
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILOBJECT_TYPE"));

                errDetail.Add(err);
            }

            // An empty string form or the value 0xff counts as no visibility chosen.
            if (String.IsNullOrEmpty(_View.WorkingEmailObject.isVisible.ToString()) ||
                _View.WorkingEmailObject.isVisible == 0xff)
            {
                err = new ErrorDetail();
                err.ControlCauseError = "cboIsVisible";
                err.Description = string.Format(
                    errorFormat,
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILOBJECT_ISVISIBLE"));

                errDetail.Add(err);
            }

            // Only an empty string form of Properties is rejected.
            if (String.IsNullOrEmpty(_View.Properties.ToString()))
            {
                err = new ErrorDetail();
                err.ControlCauseError = "txtProperties";
                err.Description = string.Format(
                    errorFormat,
                    ResManager.GetString(ResCategory.IXLELIA, "IXLELIA_EMAILOBJECT_PROPERTIES"));

                errDetail.Add(err);
            }
                      

            // All missing fields are reported together under the missing-data message.
            if (errDetail.Count > 0)
            {
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_SAVE_INPUT_MISSING_DATA"),
                    ErrorsList = errDetail
                });
            }
        }


        #endregion

    }
}
