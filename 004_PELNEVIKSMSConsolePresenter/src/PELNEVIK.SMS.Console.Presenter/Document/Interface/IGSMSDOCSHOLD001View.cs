/*
 * Holding instruction edit view holding the working instruction, the running number in use, and
 * change and new-record flags.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSHOLD001View
    {
        HoldingInstruction WorkingHolding { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }

    }
}
