/*
 * Base contract for booking request screens: the working BookingRequest, the DataChanged and
 * IsCreateNew flags and a running number, all settable.
 */
#region Using

using System;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Main screen
    /// </summary>
    internal interface IGSMSDOCSBKGR000View
    {
        BookingRequest WorkingBookingRequest { get; set; }

        bool DataChanged { get; set; }

        bool IsCreateNew { get; set; }

        RunningNumber CurrentRunningNo { get; set; }
    }
}
