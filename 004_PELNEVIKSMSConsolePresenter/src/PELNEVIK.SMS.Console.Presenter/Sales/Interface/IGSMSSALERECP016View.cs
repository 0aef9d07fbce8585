
/*
 * Holds a single WorkingBook typed object, so any value fits and callers must cast it.
 */
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP016View
    {
        object WorkingBook { get; set; }
    }
}
