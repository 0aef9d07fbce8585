/*
 * Declares an internal view interface that adds nothing to IGSMSSALESOAX000View.
 */
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    internal interface IGSMSSALESOAX003View : IGSMSSALESOAX000View
    {
    }
}
