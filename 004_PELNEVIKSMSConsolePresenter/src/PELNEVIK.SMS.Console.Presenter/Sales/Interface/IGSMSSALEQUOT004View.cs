/*
 * Child view exposed as LocalOverSeaChargeView by both quote editors, holding the quote, form
 * type, QuoteOverseaChg list and a LocalCharge in lcCharge.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT004View
    {
        Quote WorkingQuote { get; set; }
        string FormType { get; set; }
        List<QuoteOverseaChg> WorkingQuoteOverseaChargeList { get; set; }
        LocalCharge lcCharge { get; set; }
    }
}
