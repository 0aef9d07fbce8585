using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.Libs.Core.Common;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS013View
    {
        Booking WorkingBooking { get; set; }
    }
}
