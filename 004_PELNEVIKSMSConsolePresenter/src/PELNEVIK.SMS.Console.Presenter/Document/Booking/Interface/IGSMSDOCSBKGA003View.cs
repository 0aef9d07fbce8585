/*
 * Copy-screen contract adding a nullable source booking id and a working container to the booking
 * base.
 */
#region Using

using System;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface For GSMS-DOCS-BKG-Copy screen
    /// </summary>
    internal interface IGSMSDOCSBKGA003View : IGSMSDOCSBKGA000View
    {
        Guid? BkgIDCopy { get; set; }

        HBLCont WorkingHblCont { get; set; }
    }
}
