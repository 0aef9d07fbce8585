/*
 * Child view exposed as ProfitShareRefundView by both quote editors, holding the quote, its
 * QuoteProfit list and the form type.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT005View
    {
        Quote WorkingQuote { get; set; }
        List<QuoteProfit> WorkingQuoteProfitList { get; set; }
        string FormType { get; set; }
    }
}
