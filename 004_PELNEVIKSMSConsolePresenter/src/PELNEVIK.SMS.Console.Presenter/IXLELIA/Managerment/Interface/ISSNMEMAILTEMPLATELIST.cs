/*
 * Declares two read-write strings, NameEmail and SubjectMail, for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMEMAILTEMPLATELIST
    {
        string NameEmail { get; set; }
        string SubjectMail { get; set; }
    }
}
