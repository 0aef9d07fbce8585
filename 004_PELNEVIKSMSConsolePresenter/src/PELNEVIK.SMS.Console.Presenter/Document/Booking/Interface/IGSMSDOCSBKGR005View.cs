/*
 * Option screen contract adding read-only flags to the request base: SameAsBooker plus NonReg
 * flags for carrier, booker, shipper, Cnee and agent.
 */
#region Using

using System;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG Option screen
    /// </summary>
    internal interface IGSMSDOCSBKGR005View : IGSMSDOCSBKGR000View
    {
        bool SameAsBooker { get; }
        bool NonRegCarrier { get; }
        bool NonRegBooker { get; }
        bool NonRegShipper { get; }
        bool NonRegCnee { get; }
        bool NonRegAgent { get; }
    }
}
