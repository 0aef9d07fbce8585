/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSSPOD000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface
{
    internal interface IGSMSDOCSSPOD012View : IGSMSDOCSSPOD000View
    {
    }
}
