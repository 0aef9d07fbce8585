/*
 * Exposes only a read-write list of QuoteDetailLevel entries.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT015View
    {
        List<QuoteDetailLevel> WorkingQuoteDetailLevelList { get; set; }
    }
}
