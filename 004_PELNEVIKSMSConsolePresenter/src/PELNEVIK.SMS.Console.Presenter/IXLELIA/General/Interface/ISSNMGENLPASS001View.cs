/*
 * Declares read-write strings for a pass book's code, name and description, plus an OnlyMarkDelete
 * flag, for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLPASS001View
    {
        string PassBookCode { get; set; }

        string PassBookName { get; set; }

        string PassBookDesc { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
