/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSDOSF000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    internal interface IGSMSDOCSDOSF013View : IGSMSDOCSDOSF000View
    {
    }
}
