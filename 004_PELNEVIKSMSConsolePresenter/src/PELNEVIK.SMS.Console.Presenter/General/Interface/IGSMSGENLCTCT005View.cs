/*
 * Pairs a working Contact with its list of GroupMember entries, both of them settable.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT005View
    {
        List<GroupMember> WorkingGroupMember { get; set; }
        Contact WorkingContact { get; set; }
    }
}
