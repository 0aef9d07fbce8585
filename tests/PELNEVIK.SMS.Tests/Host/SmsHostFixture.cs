using System;
using System.Configuration;
using PELNEVIK.SMS.Console.Presenter;
using PELNEVIK.SMS.Services.Host;
using Xunit;

namespace PELNEVIK.SMS.Tests.Host
{
    /// <summary>
    /// Starts the server stand-in in-process on the port that App.config names for the client endpoints.
    /// </summary>
    public class SmsHostFixture : IDisposable
    {
        public const string Collection = "SMS services stand-in";
        /// <summary>
        /// Screens record this user, and tests compare with it written out ("Created by admin",
        /// "Updated by admin").
        /// </summary>
        public const string SeedUser = "admin";
        public const string SeedPassword = "Pelnevik@123";

        public SmsHostFixture()
        {
            // as Program.Main: service calls made on a WinForms thread hang now and then under Mono otherwise
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            // each call leaves a timer for its idle connection (100 s by default); thousands of them keep Mono's timer thread sorting, and
            // an AppDomain unload that aborts it there hangs the test runner
            System.Net.ServicePointManager.MaxServicePointIdleTime = 1000;
            // ServicePort must be in App.config (int.Parse throws otherwise), and the client
            // endpoints must name the same port.
            SmsServiceHost.Start(int.Parse(ConfigurationManager.AppSettings["ServicePort"]));
        }

        public void Dispose()
        {
            SmsServiceHost.Stop();
        }

        /// <summary>
        /// Signs in through SignInPresenter, which sets the current principal of this thread.
        /// </summary>
        internal static SignInPresenter SignIn(string userName = SeedUser, string password = SeedPassword)
        {
            // SignIn throws for a wrong user name or password, with the message HostTests checks.
            SignInPresenter presenter = new SignInPresenter(new SignInView() { UserName = userName, Passwords = password });
            presenter.SignIn();
            return presenter;
        }

        internal class SignInView : ISignInView
        {
            public string UserName { get; set; }
            public string Passwords { get; set; }
            public string OldPassword { get; set; }
            public string NewPassword1 { get; set; }
            public string NewPassword2 { get; set; }
        }
    }

    /// <summary>
    /// Ties the collection name to SmsHostFixture, so one instance serves every class marked with
    /// it.
    /// </summary>
    [CollectionDefinition(SmsHostFixture.Collection)]
    public class SmsHostCollection : ICollectionFixture<SmsHostFixture>
    {
    }
}
