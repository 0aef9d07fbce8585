/*
 * Holds direction and moving-type codes, a read-only search value, a hold date range and an
 * OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSSHOH001View
    {
        byte? Direction { get; set; }
        byte? MovingType { get; set; }
        string SearchValue { get; }
        DateTime? HoldDateFrom { get; set; }
        DateTime? HoldDateTo { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
