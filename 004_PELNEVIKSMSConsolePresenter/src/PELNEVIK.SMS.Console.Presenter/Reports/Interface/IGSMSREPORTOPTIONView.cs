/*
 * Declares a single read-write nullable byte, isPrintDOorBkgInfor, for a view to implement.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal interface IGSMSREPORTOPTIONView
    {
        byte? isPrintDOorBkgInfor { get; set; }
    }
}
