/*
 * Read-write filter fields for a search by vessel, Voy, POL, POD1, next port and loading terminal,
 * with an optional ETDFrom to ETDTo window and a mark-delete flag, so a presenter can both fill
 * and read each one.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALELCLL001View
    {
        Guid id { get; set; }
        string Vessel { get; set; }
        string Voy { get; set; }
        string POL { get; set; }
        string POD1 { get; set; }
        Nullable<DateTime> ETDFrom { get; set; }
        Nullable<DateTime> ETDTo { get; set; }
        string LoaddingTerminal { get; set; }
        string PodNext { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
