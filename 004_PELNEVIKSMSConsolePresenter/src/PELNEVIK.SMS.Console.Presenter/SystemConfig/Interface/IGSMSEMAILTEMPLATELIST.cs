/*
 * Exposes a template list view's settable name, subject and code text, a settable delete flag and
 * a read-only email type byte.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IGSMSEMAILTEMPLATELIST
    {
        string NameEmail { get; set; }
        string SubjectMail { get; set; }
        string EmailCode { get; set; }
        byte EmailType { get; }
        bool IsDelete { get; set; }
    }
}
