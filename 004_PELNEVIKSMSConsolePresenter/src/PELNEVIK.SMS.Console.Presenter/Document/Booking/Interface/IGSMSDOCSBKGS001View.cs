/*
 * Declares a booking view contract that extends IGSMSDOCSBKGS000View. It adds a nullable booking
 * ID to copy, an incoming flag, working detail and cargo-detail lists, an HBLCont, and two child
 * views for order services and booking history.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.Common;
using PELNEVIK.Libs.Entity;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS001View : IGSMSDOCSBKGS000View
    {
        Guid? BkgIDCopy { get; set; }

        bool IsBookingIncoming { get; set; }
        List<PELNEVIK.SMS.Entity.GSMS.BookingDetail> WorkingBkgDetailList { get; set; }
        List<PELNEVIK.SMS.Entity.GSMS.BookingCargoDetail> WorkingBkgCargoDetailList { get; set; }
        IGSMSDOCSBKGS007View OrderServiceView{get;}
        IGSMSDOCSBKGS013View BookingHistoryView {get;}

        HBLCont WorkingHblCont { get; set; }
    }
}
