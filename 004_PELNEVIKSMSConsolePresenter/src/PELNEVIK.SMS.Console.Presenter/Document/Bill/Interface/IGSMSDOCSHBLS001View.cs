/*
 * Extends the HBL base contract with several additions: the freight-show, detail, cargo and
 * container lists, a working container, two clause template strings, a nullable copy source id and
 * five child view handles. WorkingHBL, CurrentRunningNumber, IsCreateNew and DataChanged are
 * redeclared with new, so CurrentRunningNumber and DataChanged gain setters here. A single public
 * get/set property on the implementing class satisfies both the hiding declaration and the base
 * one.
 */
#region Using

using System;
using System.Collections.Generic;

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    /// <summary>
    /// Interface for GSMS-DOCS-HBL-Main screen
    /// </summary>
    internal interface IGSMSDOCSHBLS001View : IGSMSDOCSHBLS000View
    {
        List<HBLFrtShow> HBLFrtShowList { get; set; }
        List<HBLDetail> WorkingHBLDetailList { get; set; }
        List<HBLCargoDetail> WorkingHBLCargoDetailList { get; set; }
        List<HBLContDetail> WorkingHBLContDetailList { get; set; }

        HBLCont WorkingHBLCont { get; set; }
        List<HBLContType> WorkingHBLContTypeList { get; set; }

        string Clause1Template { get; set; }
        string Clause2Template { get; set; }

        new HBL WorkingHBL { get; set; }
        new RunningNumber CurrentRunningNumber { get; set; }
        new bool IsCreateNew { get; set; }
        new bool DataChanged { get; set; }
        Guid? hblIDCopy { get; set; }

        /// <summary>
        /// The child views are get-only, so callers can use them but cannot swap them out.
        /// </summary>
        IGSMSDOCSHBLS024View AttachedList { get; }
        IGSMSDOCSHBLS021View PartiesView { get; }
        IGSMSDOCSHBLS023View ShipmentHistoryView { get; }
        IGSMSDOCSHBLS022View PrintStatusView { get; }
        IGSMSDOCSHBLS030View FreightBillingView { get; }
    }
}
