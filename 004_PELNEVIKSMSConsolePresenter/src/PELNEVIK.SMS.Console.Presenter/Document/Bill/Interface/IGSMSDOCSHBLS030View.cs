#region Using Directives

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Freight Billing screen
    /// </summary>
    internal interface IGSMSDOCSHBLS030View
    {
        /// <summary>
        /// Does not derive from the header contract. WorkingHBL is its only member.
        /// </summary>
        HBL WorkingHBL { get; set; }
    }
}
