using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Libs.Core.Common.Exceptions
{
    /// <summary>
    /// The user may not sign in
    /// </summary>
    public class AuthenticateException : PelnevikException
    {
        public AuthenticateException(TransactionError transactionError)
            : base(transactionError)
        {
        }
    }
}
