/*
 * Read-only request, reason and description inputs alongside a settable working holding
 * instruction.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSHOLD002View
    {
        string RequestBy { get; }
        string Reason { get; }
        string Description { get; }
        HoldingInstruction WorkingHold { get; set; }
    }
}
