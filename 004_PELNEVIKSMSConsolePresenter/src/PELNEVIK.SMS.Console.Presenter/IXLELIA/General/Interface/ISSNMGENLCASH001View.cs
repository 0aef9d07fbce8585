/*
 * Declares read-write properties that a view implements for a cash book's code, name and note,
 * plus an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLCASH001View
    {
        string CashBookCode { get; set; }

        string CashBookName { get; set; }

        string CashBookNote { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
