/*
 * View contract for filter input: flight, origin, destination port, carrier, an optional start
 * date and two flags. Frequency alone is read-only, so presenters can read it but not assign it.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALEFLTS001View
    {
        string Flight { get; set; }
        string Origin { get; set; }
        string DestPort { get; set; }
        string CarrierID { get; set; }
        string Frequency { get; }
        Nullable<DateTime> From { get; set; }
        bool CheckAllFrequency { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
