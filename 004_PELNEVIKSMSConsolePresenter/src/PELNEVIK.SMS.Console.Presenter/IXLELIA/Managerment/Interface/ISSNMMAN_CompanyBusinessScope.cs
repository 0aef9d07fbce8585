/*
 * Exposes a getter-only list of UserCode entities; callers can change the list's contents but
 * cannot replace the list itself.
 */
using System;
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMAN_CompanyBusinessScope
    {
        List<UserCode> UserCodeList { get; }
    }
}
