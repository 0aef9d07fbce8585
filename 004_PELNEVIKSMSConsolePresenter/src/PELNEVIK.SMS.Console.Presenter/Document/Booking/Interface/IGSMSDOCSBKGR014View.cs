/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSBKGR000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGR014View : IGSMSDOCSBKGR000View
    {
    }
}
