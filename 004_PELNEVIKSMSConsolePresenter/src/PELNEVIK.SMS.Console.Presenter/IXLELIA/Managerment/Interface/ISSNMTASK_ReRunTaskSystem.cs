/*
 * Declares an internal interface with no members, so implementers owe nothing.
 */
namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMTASK_ReRunTaskSystem
    {
    }
}
