/*
 * Read-only contract for the freight-show screen: the list, the selected row, the owning HBL, a
 * change flag and a ChargePer string.
 */
#region Using Directives

using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-CD screen
    /// </summary>
    internal interface IGSMSDOCSHBLS019View
    {
        List<HBLFrtShow> HBLFrtShowList { get; }
        HBLFrtShow WorkingHBLFrtShow { get; }
        HBL WorkingHBL { get; }
        bool DataChanged { get; }
        string ChargePer { get; }
    }
}
