
/*
 * Exposes one WorkingBook of type object, so it accepts any value and needs a cast on read.
 */
namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP018View
    {
        object WorkingBook { get; set; }
    }
}
