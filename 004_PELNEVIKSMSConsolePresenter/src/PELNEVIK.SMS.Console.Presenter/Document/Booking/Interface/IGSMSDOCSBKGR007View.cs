/*
 * SI screen contract adding two settable vessel name strings to the request base.
 */
#region Using

using System;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-SI screen
    /// </summary>
    internal interface IGSMSDOCSBKGR007View : IGSMSDOCSBKGR000View
    {
        string Vessel1Name { set; get; }

        string Vessel2Name { set; get; }
    }
}
