/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSHAWB000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    internal interface IGSMSDOCSHAWB012View : IGSMSDOCSHAWB000View
    {
    }
}
