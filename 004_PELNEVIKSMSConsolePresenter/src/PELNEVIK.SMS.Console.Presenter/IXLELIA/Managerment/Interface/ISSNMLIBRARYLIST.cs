/*
 * Declares a Guid GroupID, a FileName string, a nullable decimal DownNumber, nullable OnOff and
 * Access bytes, and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMLIBRARYLIST
    {
        Guid GroupID { get; set; }
        string FileName { get; set; }
        decimal? DownNumber { get; set; }
        byte? OnOff { get; set; }
        bool OnlyMarkDelete { get; set; }
        byte? Access { get; set; }
    }
}
