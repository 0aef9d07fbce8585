/*
 * Lets a presenter get or replace the FlightSchedule being edited, and read or reset the
 * DataChanged flag.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEFLTS002View
    {
        FlightSchedule WorkingFlightSchedule { get; set; }
        bool DataChanged { get; set; }
    }
}
