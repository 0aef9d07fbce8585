/*
 * Adds an IGSMSSALESOAX003View option view and the current RunningNumber to the base
 * IGSMSSALESOAX000View members.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALESOAX001View : IGSMSSALESOAX000View
    {
        IGSMSSALESOAX003View OptionView { get; }
        RunningNumber CurrentRunningNumber { get; set; }
    }
}
