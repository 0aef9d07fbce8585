/*
 * Handles sign-in and password change against the sign-in channel, then serves company and profile
 * data for the signed-in user. SignIn deserializes the user returned by the service, rejects some
 * user types, and only then stores the user as the current principal. GetCompanyName reads the
 * company ID from UtilityHelper.GetCurrentUser(), which SignIn fills. ChangePassword runs all
 * local checks before it calls the service.
 */
using Newtonsoft.Json;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Helper;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Services.GateWay.Schema;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter
{
    class SignInPresenter
    {
        #region Private Members
        private readonly ISignInView _View;
        #endregion

        #region Constructor
        public SignInPresenter(ISignInView view)
        {
            _View = view;
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads a static flag from UtilityHelper, so the value is not tied to this presenter
        /// instance.
        /// </summary>
        public bool IsForceChangePassword
        {
            get
            {
                return UtilityHelper.IsForceChangePassword;
            }
        }

        public void SignIn()
        {
            using (var factory = new ChannelManager<IGeneralService>())
            {
                var channel = factory.CreateSignInChannel();
                // The service returns the user as JSON, and that is deserialized into CompanyUser.
                CompanyUser user = JsonConvert.DeserializeObject<CompanyUser>(channel.CompanyUser_SignIn(this._View.UserName, this._View.Passwords));

                // Check UserType
                CompanyUserType _UserType = (CompanyUserType)user.UserType;
                // Driver, OperatorPELNEVIK, BeltCrewUser and OperatorExpedite users throw an
                // AuthenticateException here. Because the throw comes before SetCurrentPrincipal,
                // these users are never stored. All other types fall through to the next step.
                switch (_UserType)
                {
                    case CompanyUserType.Driver:
                    case CompanyUserType.OperatorPELNEVIK:
                    case CompanyUserType.BeltCrewUser:
                    case CompanyUserType.OperatorExpedite:
                        throw new AuthenticateException(new TransactionError() { Description = ResManager.GetString(ResCategory.SYSTEM, "COMMON_NOT_ALLOWED_LOGIN_SMS") });
                }

                UtilityHelper.SetCurrentPrincipal(user);
            }
        }

        public void ChangePassword()
        {
            var errorDesp = string.Empty;
            var errorsList = new List<ErrorDetail>();

            if (string.IsNullOrEmpty(_View.OldPassword))
            {
                errorDesp = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_OLDPASSWORD"));
                errorsList.Add(new ErrorDetail() { ControlCauseError = "txtOldPassword", Description = errorDesp });
            }

            if (string.IsNullOrEmpty(_View.NewPassword1))
            {
                errorDesp = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_NEWPASSWORD"));
                errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword1", Description = errorDesp });
            }

            if (string.IsNullOrEmpty(_View.NewPassword2))
            {
                errorDesp = string.Format(ResManager.GetString(ResCategory.COMMON, "COMMON_FIELD_REQUIRED"), ResManager.GetString(ResCategory.SIGNIN, "GSMS_SIGNIN_CONFIRMPASSWORD"));
                errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword2", Description = errorDesp });
            }

            // If both new passwords are empty they compare equal, so this branch is skipped and
            // the password checks below still run.
            if (_View.NewPassword1 != _View.NewPassword2)
            {
                errorDesp = ResManager.GetString(ResCategory.COMMON, "COMMON_PASSWORD_NOTMATCH");
                errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword2", Description = errorDesp });
            }
            else
            {
                // The else-if chain below adds only the first rule that fails. The order is too
                // weak, equal to the user name, equal to the old password, then banned.
                ValidateException err1 = StringHelper.ValidatePassword(_View.NewPassword1);
                if (err1 == ValidateException.PasswordTooweak)
                {
                    errorDesp = ResManager.GetString(ResCategory.COMMON, "COMMON_PASSWORD_INVALID");
                    errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword1", Description = errorDesp });
                }
                else if (_View.NewPassword1 == _View.UserName)
                {
                    errorDesp = ResManager.GetString(ResCategory.COMMON, "COMMON_COMPARE_PASSWORD_USERCODE");
                    errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword1", Description = errorDesp });
                }
                else if (_View.NewPassword1 == _View.OldPassword)
                {
                    errorDesp = ResManager.GetString(ResCategory.COMMON, "COMMON_COMPARE_PASS_INVALID");
                    errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword1", Description = errorDesp });
                }
                else if (err1 == ValidateException.PasswordNotAllow)
                {
                    errorDesp = ResManager.GetString(ResCategory.COMMON, "COMMON_PASSWORD_BANNED");
                    errorsList.Add(new ErrorDetail() { ControlCauseError = "txtNewPassword1", Description = errorDesp });
                }
            }

            // The exception's Description is errorDesp, which holds the message of the last error
            // added. The full set is in ErrorsList.
            if (errorsList.Count > 0)
                throw new PelnevikException(new TransactionError() { Description = errorDesp, ErrorsList = errorsList });

            // The service is reached only when no local error was found.
            using (var factory = new ChannelManager<IGeneralService>())
            {
                var channel = factory.CreateSignInChannel();
                channel.CompanyUser_ChangePassword(this._View.UserName, this._View.OldPassword, this._View.NewPassword1);
            }
        }

        public string GetCompanyName()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();
                // The company is fetched as JSON by the current user's ComID and deserialized
                // before its name is returned.
                var objCom = JsonConvert.DeserializeObject<Company>(channel.Company_GetById(UtilityHelper.GetCurrentUser().ComID));
                return objCom.CompanyName;
            }
        }
        public List<ProfileConfig> GetProfileConfigList()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();

                // This gets the current user's own profile list. GetSystemProfileConfig gets the
                // shared list instead.
                return channel.ProfileConfig_GetCurrentUserProfileList();
            }
        }

        internal List<ProfileConfig> GetSystemProfileConfig()
        {
            using (var factory = new ChannelManager<ISSNMService>())
            {
                var channel = factory.CreateGeneralChannel();

                // This returns the shared profile list from the service.
                return channel.ProfileConfig_GetSharedProfileList();
            }
        }

        #endregion
    }
}
