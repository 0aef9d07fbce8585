/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSFILE000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.File.Interface
{
    internal interface IGSMSDOCSFILE025View : IGSMSDOCSFILE000View
    {
    }
}
