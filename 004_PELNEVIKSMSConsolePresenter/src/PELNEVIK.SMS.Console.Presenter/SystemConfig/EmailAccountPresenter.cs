/*
 * Checks the view's working email account for required fields, email format, password confirmation
 * and duplicates among the other entries in the view's account list. CheckDataBeforeAdd reads the
 * working object, the password confirmation, the Accounts list and the selected index from the
 * view, and turns every failed check into an ErrorDetail tied to a control. If any check fails it
 * throws one PelnevikException holding them all; otherwise it returns without changing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Services.GateWay.Schema;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig
{
    class EmailAccountPresenter
    {
        /// <summary>
        /// Source of the account being checked, the confirmation text, the account list and the
        /// selected row.
        /// </summary>
        private IEmailAccountView _View;

        public EmailAccountPresenter(IEmailAccountView view)
        {
            _View = view;
        }

        #region Public Method
        public void CheckDataBeforeAdd()
        {
            var workingObject = _View.WorkingObject;

            // Checks run in the order email, username, host, port, password, duplicate, and none
            // stops the rest; a port of 0 or below counts as missing.
            var exceptionList = new List<ErrorDetail>();

            // Check null
            if (string.IsNullOrEmpty((string)workingObject.EmailAddress))
                exceptionList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtEmail",
                    Description = String.Format(
                        ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_SYSTEM_EMAIL"))
                });
            else
            {
                // Email đúng định dạng
                if (StringHelper.ValidateEmailAddress((string)workingObject.EmailAddress) == ValidateException.Email)
                    exceptionList.Add(new ErrorDetail
                    {
                        ControlCauseError = "txtEmail",
                        Description = ResManager.GetString(ResCategory.Common, "COMMON_EMAIL_ERROR")
                    });
            }

            // Check null
            if (string.IsNullOrEmpty((string)workingObject.Username))
                exceptionList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtUsername",
                    Description = String.Format(
                        ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_SYSTEM_EMAILUSER"))
                });

            // Check null
            if (string.IsNullOrEmpty((string)workingObject.Host))
                exceptionList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtServer",
                    Description = String.Format(
                        ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_SYSTEM_EMAILHOST"))
                });

            //Check Port
            if ((int)workingObject.Port <= 0)
                exceptionList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPort",
                    Description = String.Format(
                        ResManager.GetString(ResCategory.Common, "COMMON_FIELD_REQUIRED"),
                        ResManager.GetString(ResCategory.GSMS, "GSMS_SYSTEM_EMAILPORT"))
                });

            // The match check runs only when the password or its confirmation has text; with
            // Password null and PasswordConfirm empty, both count as empty and no error is raised,
            // whereas null != "" alone would flag a mismatch.
            if(!string.IsNullOrEmpty((string)workingObject.Password) || !string.IsNullOrEmpty(_View.PasswordConfirm))
            //Check confirm password
            if ((string)workingObject.Password != _View.PasswordConfirm)
                exceptionList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtPasswordCfg",
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_PASSWORD_NOTMATCH")
                });

            //Check Duplicate Email
            if (_View.Accounts.Contains(_View.WorkingObject) && _View.Accounts.IndexOf(_View.WorkingObject) != _View.SelectedIndex)
            {
                // An equal entry elsewhere in Accounts is a duplicate; when IndexOf finds the
                // first equal entry at SelectedIndex, the object is the selected row itself and
                // passes. Equality here is decided by the entry type's Equals.
                exceptionList.Add(new ErrorDetail
                {
                    ControlCauseError = "txtEmail",
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_DUPLICATE_EMAIL")
                });
            }

            // Returns normally only when no check failed; otherwise every collected error travels
            // in ErrorsList under the general invalid-input message.
            if (exceptionList.Count > 0)
                throw new PelnevikException(new TransactionError
                {
                    Description = ResManager.GetString(ResCategory.Common, "COMMON_INPUTDATA_INVALID"),
                    ErrorsList = exceptionList
                });
        }
        #endregion
    }
}
