/*
 * Holds only the working booking; IGSMSDOCSBKGS001View exposes a view of this type as
 * BookingHistoryView.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    internal interface IGSMSDOCSBKGS013View
    {
        Booking WorkingBooking { get; set; }
    }
}
