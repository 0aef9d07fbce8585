/*
 * Declares a public RowType enum and an internal view contract with due values, nullable direction
 * and moving type bytes, three DueTypeEnum settings, a Contact, a report date, a nullable Guid and
 * a partner name.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    /// <summary>
    /// With default numbering, Normal is 0, SubTotal 1, RandTotal 2 and Balance 3.
    /// </summary>
    public enum RowType
    {
        Normal,
        SubTotal,
        RandTotal,
        Balance
    }
    internal interface IGSMSDOCSRPRT005View
    {
        byte DueValue { get; set; }

        byte? Direction { get; set; }

        byte? MovingType { get; set; }

        /// <summary>
        /// DueType, TimeType and ReportType all share the DueTypeEnum type, so any one of them can
        /// hold a value of the other two.
        /// </summary>
        DueTypeEnum DueType { get; set; }

        DueTypeEnum TimeType { get; set; }

        DueTypeEnum ReportType { get; set; }
        
        Contact SelectedContact { get; set; }

        DateTime ReportDate { get; set; }

        Guid? BuidToId { get; set; }

        string PartnerName { get; set; }
    }
}
