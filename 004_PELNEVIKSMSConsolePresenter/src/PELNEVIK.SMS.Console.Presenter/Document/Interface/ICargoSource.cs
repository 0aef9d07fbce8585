/*
 * Exposes a read-only list of user codes and the one chosen as Nomination.
 */
using System.Collections.Generic;
using PELNEVIK.SMS.Entity.IXLELIA;

namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface ICargoSource
    {

        List<UserCode> UserCodeList { get; }

        UserCode Nomination { get; set; }

    }
}
