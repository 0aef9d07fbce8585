/*
 * Read-write text fields for agent ID and name, and for origin, via port and destination.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALETARF001View
    {
        String AgentID { get; set; }

        String AgentName { get; set; }

        String Origin { get; set; }

        String ViaPort { get; set; }

        String Destination { get; set; }
    }
}
