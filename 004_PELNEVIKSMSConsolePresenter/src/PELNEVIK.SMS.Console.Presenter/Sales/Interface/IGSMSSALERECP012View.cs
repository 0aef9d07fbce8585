/*
 * Holds a single WorkingBook typed object, so any value fits and callers must cast it.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP012View
    {
        object WorkingBook { get; set; }
    }
}
