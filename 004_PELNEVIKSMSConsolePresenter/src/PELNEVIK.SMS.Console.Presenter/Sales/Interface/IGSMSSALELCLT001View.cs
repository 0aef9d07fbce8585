/*
 * Read-write filter fields: an optional ETD range from ETDfro to ETDto, four port strings (POL,
 * first discharge, next and destination) and a mark-delete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALELCLT001View
    {
        Guid id { get; set; }
        Nullable<DateTime> ETDfro { get; set; }
        Nullable<DateTime> ETDto { get; set; }
        string POL { get; set; }
        string DischargePort1st { get; set; }
        string NextPort { get; set; }
        string DestinationPort { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
