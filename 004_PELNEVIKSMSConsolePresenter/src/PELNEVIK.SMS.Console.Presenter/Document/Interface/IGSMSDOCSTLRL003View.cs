/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSTLRL000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSTLRL003View : IGSMSDOCSTLRL000View
    {
    }
}
