/*
 * Lets a presenter edit the SailingSchedule held in WorkingLegSailingSchedule, with create-new and
 * data-changed flags.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALELCLL002View
    {
        SailingSchedule WorkingLegSailingSchedule { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
    }
}
