/*
 * Extends IGSMSSALEFRBL000View with local charge lists and definitions, a selected LocalCharge and
 * two ROE lists; implementers must still supply every base member.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALEFRBL001View : IGSMSSALEFRBL000View
    {
        List<FreightBilling> FreightBillingList { get; set; }
        LocalCharge SelectedLocalCharge { get; }
        List<LocalCharge> LocalChargeList { get; set; }
        List<LocalChargeDefined> LocalChargeDefinedList { get; set; }
        List<ROE> ROEByMaxRateDateList { get; }
        List<ROE> ROEListOnLocalCharge { get; set; }
        /// <summary>
        /// Each tuple bundles a FreightBilling list, a list of Guid pairs and a
        /// FreightBillingDetail list; the same three-part type recurs in the invoice and receipt
        /// views, so dialog data has one shape across them.
        /// </summary>
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> DebitDialogData { get; set; }
        Tuple<List<FreightBilling>, List<Tuple<Guid, Guid>>, List<FreightBillingDetail>> CreditDialogData { get; set; }
    }
}
