/*
 * Edit state for a permission Group with a DataChanged flag.
 */
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Console.Presenter.PRMS.Interface
{
    interface IPRMS_GroupView
    {
        Group WorkingGroup { get; set; }
        bool DataChanged { get; set; }
    }
}
