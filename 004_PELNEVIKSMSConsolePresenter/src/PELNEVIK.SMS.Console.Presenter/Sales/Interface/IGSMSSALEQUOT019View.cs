/*
 * Holds a Quote together with the one QuoteDetail under edit.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT019View
    {
        Quote WorkingQuote { get; set; }
        QuoteDetail WorkingQuoteDetail { get; set; }
    }
}
