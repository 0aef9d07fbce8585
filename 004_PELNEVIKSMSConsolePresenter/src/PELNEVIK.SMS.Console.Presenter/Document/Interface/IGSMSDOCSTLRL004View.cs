/*
 * Extends the base telex release view with a date, a CancelBy name and a note.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSTLRL004View : IGSMSDOCSTLRL000View
    {
        DateTime? Date { get; set; }
        string CancelBy { get; set; }
        string Note { get; set; }
    }
}
