#region Using

using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface For GSMS-DOCS-HBL-Cargo screen
    /// </summary>
    internal interface IGSMSDOCSHBLS002View
    {
        /// <summary>
        /// List HBLDetail in database when initial classs instance
        /// </summary>
        List<HBLDetail> HBLDetailList { get; set; }
        /// <summary>
        /// List HBLCargoDetail in database when initial classs instance
        /// </summary>
        List<HBLCargoDetail> HBLCargoDetailList { get; set; }

        /// <summary>
        /// Get and Set value for current HBL Cargo Container
        /// </summary>
        HBLCont WorkingHBLCont { get; set; }
        List<HBLContType> HBLContTypeList { get; set; }

        /// <summary>
        /// List HBLContDetail in database when initial classs instance
        /// </summary>
        List<HBLContDetail> HBLContDetailList { get; set; }
        /// <summary>
        /// This interface does not derive from the header contract, so WorkingHBL, DataChanged and
        /// IsCreateNew are declared here with setters.
        /// </summary>
        HBLDetail WorkingHBLDetail { get; set; }
        HBLCargoDetail WorkingHBLCargoDetail { get; set; }
        HBL WorkingHBL { get; set; }

        bool DataChanged { get; set; }
        bool IsCreateNew { get; set; }
    }
}
