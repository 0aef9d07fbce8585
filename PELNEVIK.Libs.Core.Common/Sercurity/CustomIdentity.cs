/*
 * Wraps the signed-in user as an IIdentity: the user code is the name, and the identity counts as
 * authenticated exactly when a user object was given.
 */
using System.Security.Principal;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Libs.Core.Common.Sercurity
{
    /// <summary>
    /// The signed-in user
    /// </summary>
    public class CustomIdentity : IIdentity
    {
        public CustomIdentity(UserBase userLogin)
        {
            UserLogin = userLogin;
        }

        public UserBase UserLogin { get; private set; }

        public string Name
        {
            // Empty rather than null when there is no user.
            get { return UserLogin == null ? string.Empty : UserLogin.UserCode; }
        }

        public string AuthenticationType
        {
            get { return "PELNEVIK"; }
        }

        public bool IsAuthenticated
        {
            get { return UserLogin != null; }
        }
    }
}
