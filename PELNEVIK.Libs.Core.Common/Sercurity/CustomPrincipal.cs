/*
 * Pairs a CustomIdentity for the user with a role list for IsInRole checks.
 */
using System.Collections.Generic;
using System.Security.Principal;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Libs.Core.Common.Sercurity
{
    /// <summary>
    /// The signed-in user and the roles given at sign-in
    /// </summary>
    public class CustomPrincipal : IPrincipal
    {
        private readonly List<string> _Roles;

        public CustomPrincipal(UserBase user, List<ProfileConfigBase> profileConfigs, List<string> roles)
        {
            Identity = new CustomIdentity(user);
            // The caller's list is kept, not copied, so later changes to it change the answers.
            _Roles = roles;
        }

        public IIdentity Identity { get; private set; }

        public bool IsInRole(string role)
        {
            // Exact, case-sensitive match.
            return _Roles.Contains(role);
        }
    }
}
