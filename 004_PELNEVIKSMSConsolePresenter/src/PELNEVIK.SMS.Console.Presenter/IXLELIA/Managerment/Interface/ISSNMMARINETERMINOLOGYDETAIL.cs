/*
 * Keeps the MarineTerminology under edit with IsCreateNew and DataChanged flags, separate On and
 * Off booleans, and a nullable byte Access, all read-write.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMARINETERMINOLOGYDETAIL
    {
        MarineTerminology WorkingMarineTerminology { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        bool On { get; set; }

        bool Off { get; set; }

        byte? Access { get; set; }
    }
}
