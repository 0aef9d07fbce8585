/*
 * Holds a single WorkingBook typed as object, which callers must cast before use.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP013View
    {
        object WorkingBook { get; set; }
    }
}
