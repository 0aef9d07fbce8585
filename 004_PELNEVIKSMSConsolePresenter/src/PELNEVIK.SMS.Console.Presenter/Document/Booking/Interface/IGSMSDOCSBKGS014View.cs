/*
 * Pairs a working booking history record with its parent booking and a DataChanged flag that
 * tracks unsaved edits.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    internal interface IGSMSDOCSBKGS014View
    {
        BookingHistory WorkingBookingHistory { get; set; }
        Booking WorkingBooking { get; set; }
        bool DataChanged { get; set; }
    }
}
