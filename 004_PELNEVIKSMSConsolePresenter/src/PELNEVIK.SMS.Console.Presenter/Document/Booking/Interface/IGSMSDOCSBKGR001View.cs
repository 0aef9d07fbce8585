/*
 * Extends the request base with a nullable copy source id, the request detail and cargo detail
 * lists, and get-only handles to the history and option child views.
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
    internal interface IGSMSDOCSBKGR001View : IGSMSDOCSBKGR000View
    {
        Guid? BkgIDCopy { get; set; }

        List<BookingRequestDetail> WorkingBkgRequestDetailList { get; set; }
        List<BookingRequestCargoDetail> WorkingBkgRequestCargoDetailList { get; set; }

        IGSMSDOCSBKGR011View BookingHistoryView { get; }
        IGSMSDOCSBKGR014View BookingOptionView { get; }
    }
}
