/*
 * Contact editor state: the working and linked contacts, group member and detail lists, the
 * current RunningNumber, and a ContactAction byte with a separate confirmation flag.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT001View
    {
        Contact WorkingContact { get; set; }
        Contact LinkedContact { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
        List<GroupMember> GroupMemberList { get; set; }
        List<ContactDetail> ContactDetailList { get; set; }
        byte ContactAction { get; set; }
        bool ContactActionConfirm { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
    }
}
