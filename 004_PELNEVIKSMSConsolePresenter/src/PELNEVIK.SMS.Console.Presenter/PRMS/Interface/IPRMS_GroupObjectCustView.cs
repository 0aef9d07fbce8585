/*
 * Edit state for a GroupObjectCust record with a DataChanged flag.
 */
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Console.Presenter.PRMS.Interface
{
    interface IPRMS_GroupObjectCustView
    {
        GroupObjectCust WorkingGroupObjectCust { get; set; }
        bool DataChanged { get; set; }
    }
}
