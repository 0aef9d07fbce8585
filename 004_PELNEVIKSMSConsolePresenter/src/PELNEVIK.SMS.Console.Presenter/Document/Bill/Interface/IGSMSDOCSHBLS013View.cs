#region Using

using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Copy screen
    /// </summary>
    internal interface IGSMSDOCSHBLS013View : IGSMSDOCSHBLS000View
    {
        /// <summary>
        /// This is the Id of the HBL being copied, and it is null when no value is set.
        /// </summary>
        Guid? hblIDCopy { get; set; }

        /// <summary>
        /// List HBLCargoDetail in database when initial classs instance
        /// </summary>
        List<HBLCargoDetail> WorkingHBLCargoDetailList { get; set; }

        /// <summary>
        /// List HBLDetail in database when initial classs instance
        /// </summary>
        List<HBLDetail> WorkingHBLDetailList { get; set; }

        /// <summary>
        /// This has the same DocumentHeader type as SelectedFile in the header contract.
        /// </summary>
        DocumentHeader SelectedBooking { get; set; }
    }
}
