/*
 * Declares an internal view contract with a settable booking and a read-only create-new flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGA007View
    {
        PELNEVIK.SMS.Entity.GSMS.Booking WorkingBooking { get; set; }

        bool IsCreateNew { get; }
    }
}
