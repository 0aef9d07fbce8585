/*
 * Top-level quote editor contract. Besides the Quote, its QuoteDetail list, current route, form
 * type and running number, it exposes four child view contracts for other freight charges, local
 * and oversea charges, profit share and options, so a presenter reaches each sub-view through this
 * one.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEQUOT001View
    {
        IGSMSSALEQUOT003View OtherFreightChargeView { get; }
        IGSMSSALEQUOT004View LocalOverSeaChargeView { get; }
        IGSMSSALEQUOT005View ProfitShareRefundView { get; }
        IGSMSSALEQUOT013View Options { get; }
        Quote WorkingQuote { get; set; }
        QuoteDetail WorkingRoute { get; set; }
        List<QuoteDetail> WorkingQuoteDetailList { get; set; }
        string FormType { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
    }
}
