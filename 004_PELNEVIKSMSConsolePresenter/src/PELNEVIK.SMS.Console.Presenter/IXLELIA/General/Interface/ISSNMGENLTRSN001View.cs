/*
 * Declares read-write strings for a transaction's code, name and note, plus an OnlyMarkDelete
 * flag, for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLTRSN001View
    {
        string TransactionCode { get; set; }

        string TransactionName { get; set; }

        string TransactionNote { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
