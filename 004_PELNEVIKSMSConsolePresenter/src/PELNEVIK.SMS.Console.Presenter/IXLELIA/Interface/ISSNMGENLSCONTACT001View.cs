/*
 * Declares read-write SContactCode and SContactName strings, plus an OnlyMarkDelete flag, for a
 * view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Interface
{
    internal interface ISSNMGENLSCONTACT001View
    {
        string SContactCode { get; set; }

        string SContactName { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
