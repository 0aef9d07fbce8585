/*
 * Booking contract exposing the working Booking, its running number, the DataChanged and
 * IsCreateNew flags, and a settable BackupData string.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS000View
    {
        Entity.GSMS.Booking WorkingBooking { get; set; }
        RunningNumber CurrentRunningNo { get; set; }

        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
        string BackupData { get; set; }
    }
}
