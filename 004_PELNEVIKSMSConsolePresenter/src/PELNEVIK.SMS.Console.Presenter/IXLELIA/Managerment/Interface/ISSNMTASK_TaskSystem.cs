/*
 * Declares five nullable read-write values: a Guid task type, an int status, and three DateTime
 * values for the schedule, start time and end time.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMTASK_TaskSystem
    {
        Guid? TaskTypeID1 {get; set;}
        int? Status1 {get; set;}
        DateTime? Schedule1 {get; set;}
        DateTime? startTime1 {get; set;}
        DateTime? endTime1 {get; set;}

    }
}
