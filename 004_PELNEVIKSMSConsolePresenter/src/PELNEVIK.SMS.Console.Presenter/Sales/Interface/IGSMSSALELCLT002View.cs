/*
 * Holds the SailingSchedule under edit, new schedule IDs and previous SailingSchedule objects in
 * separate lists, and a DataChanged flag.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALELCLT002View
    {
        Guid id { get; set; }
        SailingSchedule WorkingThruSailingSchedule { get; set; }
        List<Guid> newSailingScheduleIDList { get; set; }
        List<SailingSchedule> oldSailingScheduleList { get; set; }
        bool DataChanged { get; set; }
    }
}
