/*
 * Declares a title, nullable from and to dates, a nullable OnOff byte and OnlyMarkDelete; the
 * nullable types let each date and OnOff be left without a value.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMANNOUNCEMENTLIST
    {
        string Title { get; set; }
        DateTime? DateAnnounFrom { get; set; }
        DateTime? DateAnnounTo { get; set; }
        byte? OnOff { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
