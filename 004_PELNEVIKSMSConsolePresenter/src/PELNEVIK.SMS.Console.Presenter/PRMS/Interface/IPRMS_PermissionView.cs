/*
 * Holds one settable working GroupObject from the Permission entities.
 */
using PELNEVIK.Permission.Entity;

namespace PELNEVIK.SMS.Console.Presenter.PRMS.Interface
{

    interface IPRMS_PermissionView
    {
        GroupObject WorkingGroupObject { get; set; }
    }
}
