/*
 * Extends the booking base with a nullable copy source id, an incoming flag, detail and cargo
 * detail lists, a working container, two child view handles and a RestoreData call.
 */
#region Using

using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface For GSMS-DOCS-BKG-Main Screen
    /// </summary>
    internal interface IGSMSDOCSBKGA001View : IGSMSDOCSBKGA000View
    {
        Guid? BkgIDCopy { get; set; }
        bool IsBookingIncoming { get; set; }

        List<BookingDetail> WorkingBkgDetailList { get; set; }
        List<BookingCargoDetail> WorkingBkgCargoDetailList { get; set; }

        /// <summary>
        /// The child views are get-only and are supplied by the implementer.
        /// </summary>
        IGSMSDOCSBKGA011View OrderServiceView { get; }
        IGSMSDOCSBKGA012View BookingHistoryView { get; }

        HBLCont WorkingHblCont { get; set; }

        void RestoreData();
    }
}
