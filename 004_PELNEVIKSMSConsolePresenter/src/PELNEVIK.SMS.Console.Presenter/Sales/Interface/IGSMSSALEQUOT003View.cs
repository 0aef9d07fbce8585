/*
 * Child view reached through IGSMSSALEQUOT001View.OtherFreightChargeView, holding the quote, its
 * form type and its QuoteOtherFrtChg list.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT003View
    {
        Quote WorkingQuote { get; set; }
        string FormType { get; set; }
        List<QuoteOtherFrtChg> WorkingQuoteOtherFrtList { get; set; }
        
    }
}
