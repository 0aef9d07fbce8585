/*
 * Freight quote contract for booking requests: the working request, its detail and cargo detail
 * lists, the row selected in each, and settable DataChanged and IsCreateNew flags.
 */
#region Using

using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Freight Quote screen
    /// </summary>
    internal interface IGSMSDOCSBKGR009View
    {
        BookingRequest WorkingBookingRequest { get; set; }
        List<BookingRequestDetail> BkgRequestDetailList { get; set; }
        List<BookingRequestCargoDetail> BkgRequestCargoDetailList { get; set; }

        /// <summary>
        /// Set independently of BkgRequestDetailList.
        /// </summary>
        BookingRequestDetail WorkingBkgRequestDetail { get; set; }
        BookingRequestCargoDetail WorkingBkgRequestCargoDetail { get; set; }

        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
