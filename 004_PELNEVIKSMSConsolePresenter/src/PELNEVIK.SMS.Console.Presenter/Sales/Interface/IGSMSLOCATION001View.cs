/*
 * Read-only contract through which a presenter reads the view's current FreightBilling and its
 * list of Allocation entries.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSLOCATION001View
    {
        FreightBilling WorkingObject { get; }
        List<Allocation> AllocationList { get; }
    }
}
