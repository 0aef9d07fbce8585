/*
 * Base contract for booking screens: the working Booking, its running number, and the DataChanged
 * and IsCreateNew flags, all settable.
 */
#region Using Directives

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Header
    /// </summary>
    internal interface IGSMSDOCSBKGA000View
    {
        Entity.GSMS.Booking WorkingBooking { get; set; }
        RunningNumber CurrentRunningNo { get; set; }

        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
