/*
 * Filter contract with currency text, an optional DateFm to DateTo range and nullable byte
 * direction, moving type and handling term, each of which can be left unset.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEPROF001View
    {
        string Currency { get; set; }
        Nullable<byte> Direction { get; set; }
        Nullable<DateTime> DateFm { get; set; }
        Nullable<DateTime> DateTo { get; set; }
        Nullable<byte> MovingType { get; set; }
        Nullable<byte> HandlingTerm { get; set; }
    }
}
