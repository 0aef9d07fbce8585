/*
 * Base contract shared by the HBL child screens: the working HBL, the selected file header, a
 * read-only running number, two clause-template flags and a read-only DataChanged flag.
 */
#region Using

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface root for child view (GSMS-DOCS-HBL-Header)
    /// </summary>
    internal interface IGSMSDOCSHBLS000View
    {
        HBL WorkingHBL { get; set; }

        DocumentHeader SelectedFile { get; set; }

        /// <summary>
        /// Read-only in this base; IGSMSDOCSHBLS001View redeclares it with a setter.
        /// </summary>
        RunningNumber CurrentRunningNumber { get; }

        bool IsCreateNew { get; set; }

        bool SaveClause1AsTemplate { get; }

        bool SaveClause2AsTemplate { get; }

        bool DataChanged { get; }
    }
}
