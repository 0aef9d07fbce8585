/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSBKGA000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGA011View : IGSMSDOCSBKGA000View
    {
    }
}
