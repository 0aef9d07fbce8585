/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSBKGS000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS007View : IGSMSDOCSBKGS000View
    {
    }
}
