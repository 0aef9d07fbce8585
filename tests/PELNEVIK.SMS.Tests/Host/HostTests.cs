/*
 * Checks sign-in against the seed data of the shared host. The seed user is expected to become the
 * current user and to get its company name, and a wrong password is expected to be refused with a
 * fixed message.
 */
using System;
using PELNEVIK.SMS.Console.Presenter;
using Xunit;

namespace PELNEVIK.SMS.Tests.Host
{
    [Collection(SmsHostFixture.Collection)]
    public class HostTests
    {
        [Fact]
        public void SignIn_SeedUserGetsItsCompany()
        {
            SignInPresenter presenter = SmsHostFixture.SignIn();

            // SignIn sets the current principal of this thread, which UtilityHelper.GetCurrentUser
            // is expected to read back.
            Assert.Equal(SmsHostFixture.SeedUser, UtilityHelper.GetCurrentUser().UserCode);
            Assert.Equal("PELNEVIK Logistics", presenter.GetCompanyName());
        }

        [Fact]
        public void SignIn_WrongPasswordIsRefused()
        {
            Exception ex = Record.Exception(() => SmsHostFixture.SignIn(SmsHostFixture.SeedUser, "wrong"));
            Assert.Equal("The user name or the password is not correct.", ex.Message);
        }
    }
}
