/*
 * Lets a presenter read and replace both the running number being edited and the full running
 * number list.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IGSMSSYSTRUNN001View
    {
        RunningNumber WorkingRunningNumber { get; set; }
        List<RunningNumber> RunningNumberList { get; set; }
    }
}
