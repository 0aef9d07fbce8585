/*
 * Checks that SignInPresenter.ChangePassword refuses each kind of bad password input by throwing a
 * PelnevikException. Each case compares the ordered list of blamed controls and requires the
 * description to equal the COMMON resource text for the given key.
 */
using System.Linq;
using PELNEVIK.Libs.Core.Common.Exceptions;
using PELNEVIK.Libs.Core.Common.Resource;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Tests.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Presenter
{
    public class SignInPresenterTests
    {
        [Theory]
        [InlineData("", "", "", "txtOldPassword,txtNewPassword1,txtNewPassword2,txtNewPassword1", "COMMON_PASSWORD_INVALID")]
        [InlineData("old1pass", "abc12345", "abc12346", "txtNewPassword2", "COMMON_PASSWORD_NOTMATCH")]
        [InlineData("old1pass", "abc", "abc", "txtNewPassword1", "COMMON_PASSWORD_INVALID")]
        [InlineData("old1pass", "user01", "user01", "txtNewPassword1", "COMMON_COMPARE_PASSWORD_USERCODE")]
        [InlineData("pass123", "pass123", "pass123", "txtNewPassword1", "COMMON_COMPARE_PASS_INVALID")]
        [InlineData("old1pass", "admin123", "admin123", "txtNewPassword1", "COMMON_PASSWORD_BANNED")]
        public void ChangePassword_RefusesBadInput(string oldPassword, string newPassword1, string newPassword2, string controls, string lastKey)
        {
            // The user name is user01 in every case; the fourth case reuses it as the new
            // password, and the fifth reuses the old password.
            var view = new SmsHostFixture.SignInView { UserName = "user01", OldPassword = oldPassword, NewPassword1 = newPassword1, NewPassword2 = newPassword2 };

            var ex = Assert.Throws<PelnevikException>(() => new SignInPresenter(view).ChangePassword());

            Assert.Equal(controls, string.Join(",", ex.TransactionError.ErrorsList.Select(e => e.ControlCauseError)));
            Assert.Equal(ResManager.GetString(ResCategory.COMMON, lastKey), ex.TransactionError.Description);
        }
    }
}
