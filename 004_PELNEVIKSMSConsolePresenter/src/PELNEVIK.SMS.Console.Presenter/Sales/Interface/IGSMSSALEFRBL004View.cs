/*
 * Declares an internal view interface that adds nothing to IGSMSSALEFRBL000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALEFRBL004View : IGSMSSALEFRBL000View
    {
    }
}
