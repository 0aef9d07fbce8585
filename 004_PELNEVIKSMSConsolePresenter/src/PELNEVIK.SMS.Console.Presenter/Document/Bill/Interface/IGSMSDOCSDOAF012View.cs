/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSDOAF000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    internal interface IGSMSDOCSDOAF012View : IGSMSDOCSDOAF000View
    {
    }
}
