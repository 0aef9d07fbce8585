/*
 * Edit state for a ServiceCode: the working record plus DataChanged and IsCreateNew flags.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLSERC002View
    {
        ServiceCode WorkingServiceCode { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
