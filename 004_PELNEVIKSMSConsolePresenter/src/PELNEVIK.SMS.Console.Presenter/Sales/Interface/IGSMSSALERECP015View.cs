/*
 * Exposes one WorkingBook of type object, so it accepts any value and needs a cast on read.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP015View
    {
        object WorkingBook { get; set; }
    }
}
