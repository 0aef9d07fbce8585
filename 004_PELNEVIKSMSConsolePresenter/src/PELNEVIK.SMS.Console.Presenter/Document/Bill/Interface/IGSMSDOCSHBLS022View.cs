/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSHBLS000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    internal interface IGSMSDOCSHBLS022View : IGSMSDOCSHBLS000View
    {
    }
}
