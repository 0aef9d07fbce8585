/*
 * Adds a single WorkingDialogData tuple to IGSMSSALEFRBL000View, with the same three-list shape as
 * the debit and credit dialog data elsewhere.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALEFRBL003View : IGSMSSALEFRBL000View
    {
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> WorkingDialogData { get; set; }
    }
}
