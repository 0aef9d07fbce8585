#region Using

using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Attched List screen
    /// </summary>
    internal interface IGSMSDOCSHBLS024View
    {
        HBL WorkingHBL { get; set; }

        /// <summary>
        /// List all HBL Attached List in current PL
        /// </summary>
        List<HBLAttachedList> HBLAttachedLists { get; }

        HBLAttachedList WorkingHBLAttachedList { get; }
        /// <summary>
        /// This is named DataNotSaved rather than DataChanged. It is settable, unlike the get-only
        /// list and row.
        /// </summary>
        bool DataNotSaved { get; set; }
    }
}
