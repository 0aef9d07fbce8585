#region Using

using System;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Booking.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-BKG-Copy screen
    /// </summary>
    internal interface IGSMSDOCSBKGR003View : IGSMSDOCSBKGR000View
    {
        /// <summary>
        /// IGSMSDOCSBKGR001View declares this too. Both interfaces derive from IGSMSDOCSBKGR000View
        /// but not from each other.
        /// </summary>
        Guid? BkgIDCopy { get; set; }
    }
}
