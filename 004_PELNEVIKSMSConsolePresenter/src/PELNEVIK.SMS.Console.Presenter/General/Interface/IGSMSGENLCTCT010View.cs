/*
 * Offers a read-only UserCode list and the chosen ReturnObject, with a settable DataChanged flag.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTCT010View
    {
        List<UserCode> UserCodeList { get; }
        UserCode ReturnObject { get; }
        bool DataChanged { get; set; }
    }
}
