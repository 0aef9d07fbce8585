namespace PELNEVIK.Libs.Core.Common.Helper
{
    /// <summary>
    /// Result of the StringHelper.Validate* methods. The aliases are the names that the
    /// versions of the callers give to the same outcome.
    /// </summary>
    public enum ValidateException
    {
        None,
        Invalid,
        Denied = Invalid,
        PasswordTooweak = Invalid,
        ShortPassword = Invalid,
        PasswordInvalidLength = Invalid,
        PasswordNotAllow,
        BanPassword = PasswordNotAllow,
        Banned = PasswordNotAllow,
        PasswordRequiredChange = PasswordNotAllow,
        Email
    }
}
