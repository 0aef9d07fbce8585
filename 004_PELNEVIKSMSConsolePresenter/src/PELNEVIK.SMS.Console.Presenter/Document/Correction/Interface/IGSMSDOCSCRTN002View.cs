/*
 * Declares an internal view interface that adds nothing to IGSMSDOCSCRTN000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Correction.Interface
{
    internal interface IGSMSDOCSCRTN002View : IGSMSDOCSCRTN000View
    {
    }
}
