/*
 * Exposes a read-only SystemCode list from the IXLELIA entities.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IAreaOfInterest
    {
        List<SystemCode> SystemCodeList { get; }
    }
}
