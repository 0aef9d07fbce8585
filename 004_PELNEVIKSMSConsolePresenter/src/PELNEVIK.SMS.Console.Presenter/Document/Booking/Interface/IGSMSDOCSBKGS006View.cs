/*
 * Extends IGSMSDOCSBKGS000View with settable names for two vessels.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    internal interface IGSMSDOCSBKGS006View : IGSMSDOCSBKGS000View
    {
        string Vessel1Name { get; set; }
        string Vessel2Name { get; set; }
    }
}
