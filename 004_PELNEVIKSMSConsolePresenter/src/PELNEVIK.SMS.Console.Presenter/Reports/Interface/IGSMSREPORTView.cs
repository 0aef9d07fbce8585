/*
 * Declares a single getter-only string, ReportsFolder, that the implementing view supplies.
 */
using PELNEVIK.SMS.Console.Presenter.General;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal interface IGSMSREPORTView
    {
        string ReportsFolder { get; }

    }
}
