/*
 * Exposes the working booking and its detail and cargo-detail lists. It also holds the single
 * detail and cargo rows being edited, an HBLCont, and flags for unsaved changes and new-record
 * mode.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    using Booking = PELNEVIK.SMS.Entity.GSMS.Booking;
    internal interface IGSMSDOCSBKGS002View
    {
        Booking WorkingBooking { get; set; }
        List<BookingDetail> BkgDetailList { get; set; }
        List<BookingCargoDetail> BkgCargoDetailList { get; set; }
        BookingDetail WorkingBkgDetail { get; set; }
        BookingCargoDetail WorkingBkgCargoDetail { get; set; }
        HBLCont WorkingHblCont { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
