/*
 * Holds a Quote, one QuoteDetail and a QuoteDetailLevel list; this matches IGSMSSALEQUOT008View
 * except that it holds a single detail instead of a list.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT021View
    {
        List<QuoteDetailLevel> WorkingQuoteDetailLevelList { get; set; }
        Quote WorkingQuote { get; set; }
        QuoteDetail WorkingQuoteDetail { get; set; }
    }
}
