/*
 * Holds a Quote, its QuoteDetail list and a QuoteDetailLevel list, so both detail lists are
 * available side by side.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT008View
    {
        List<QuoteDetailLevel> WorkingQuoteDetailLevelList { get; set; }
        Quote WorkingQuote { get; set; }
        List<QuoteDetail> WorkingQuoteDetailList { get; set; }
    }
}
