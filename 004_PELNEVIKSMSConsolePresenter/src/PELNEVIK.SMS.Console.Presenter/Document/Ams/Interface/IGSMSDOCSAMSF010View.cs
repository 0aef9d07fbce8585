/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSAMSF000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Ams.Interface
{
    internal interface IGSMSDOCSAMSF010View : IGSMSDOCSAMSF000View
    {
    }
}
