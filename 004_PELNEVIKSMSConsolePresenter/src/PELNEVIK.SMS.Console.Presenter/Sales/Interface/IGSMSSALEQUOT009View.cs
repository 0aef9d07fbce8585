/*
 * Other freight charge child view used by IGSMSSALEQUOT007View; it has the same members as
 * IGSMSSALEQUOT003View except that the list is named WorkingQuoteOtherFrtChgList.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT009View
    {
        string FormType { get; set; }
        Quote WorkingQuote { get; set; }
        List<QuoteOtherFrtChg> WorkingQuoteOtherFrtChgList { get; set; }
        
    }
}
