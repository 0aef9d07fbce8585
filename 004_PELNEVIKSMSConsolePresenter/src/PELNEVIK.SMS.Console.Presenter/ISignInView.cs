/*
 * Declares the sign-in screen's read-only inputs: user name, password, old password and two new
 * password entries.
 */
namespace PELNEVIK.SMS.Console.Presenter
{
    internal interface ISignInView
    {
        #region properties

        string UserName { get; }

        string Passwords { get; }

        string OldPassword { get; }

        string NewPassword1 { get; }

        string NewPassword2 { get; }
        #endregion
    }
}
