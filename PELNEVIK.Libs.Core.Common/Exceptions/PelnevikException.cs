using System;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.Libs.Core.Common.Exceptions
{
    /// <summary>
    /// A business error: carries the TransactionError that the views show
    /// </summary>
    public class PelnevikException : Exception
    {
        /// <summary>
        /// A null error is accepted. The message then falls back to the Exception default, and
        /// TransactionError stays null.
        /// </summary>
        public PelnevikException(TransactionError transactionError)
            : base(transactionError == null ? null : transactionError.Description)
        {
            TransactionError = transactionError;
        }

        public TransactionError TransactionError { get; private set; }
    }
}
