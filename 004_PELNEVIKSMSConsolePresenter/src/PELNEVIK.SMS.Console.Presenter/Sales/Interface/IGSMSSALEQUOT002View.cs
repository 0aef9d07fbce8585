/*
 * Holds the same Quote, QuoteDetail list and current route as IGSMSSALEQUOT001View, without its
 * child views or running number.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT002View
    {
        Quote WorkingQuote { get; set; }
        List<QuoteDetail> WorkingQuoteDetailList { get; set; }
        QuoteDetail WorkingRoute { get; set; }
    }
}
