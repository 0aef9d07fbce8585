/*
 * Freight quote contract: the working Booking, its detail and cargo detail lists, the row selected
 * in each, a working container, and settable DataChanged and IsCreateNew flags.
 */
#region Using Directives

using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Freight Quote screen
    /// </summary>
    internal interface IGSMSDOCSBKGA009View
    {
        Entity.GSMS.Booking WorkingBooking { get; set; }
        List<BookingDetail> BkgDetailList { get; set; }
        List<BookingCargoDetail> BkgCargoDetailList { get; set; }

        /// <summary>
        /// Nothing in this contract requires the selected row to be an element of BkgDetailList.
        /// </summary>
        BookingDetail WorkingBkgDetail { get; set; }
        BookingCargoDetail WorkingBkgCargoDetail { get; set; }
        HBLCont WorkingHBLCont { get; set; }
        
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
