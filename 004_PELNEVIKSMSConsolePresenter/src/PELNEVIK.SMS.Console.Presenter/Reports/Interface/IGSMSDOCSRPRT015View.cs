using System;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    /// <summary>
    /// The values are implicit: Direction = 0, MovingType = 1 and Combine = 2, so keep the order.
    /// </summary>
    internal enum GroupByType
    {
        Direction,
        MovingType,
        Combine
    }
    /// <summary>
    /// The values are implicit: Normal = 0, Subtotal = 1 and GrandTotal = 2.
    /// </summary>
    internal enum ReportRowType
    {
        Normal,
        Subtotal,
        GrandTotal
    }
    /// <summary>
    /// The values are implicit and run from Service = 0 through Job = 7 in declaration order.
    /// </summary>
    internal enum PerformanceReportType
    {
        Service,
        Transaction,
        Country,
        Port,
        CargoSource,
        Sales,
        Shipment,
        Job
    }

    
    /// <summary>
    /// The filter members are get-only, so the presenter cannot write them back. The Last members
    /// are settable strings, except LastGroupBy, which is a nullable int.
    /// </summary>
    internal interface IGSMSDOCSRPRT015View
    {
        /// <summary>
        /// This is nullable, so no performance type may be chosen.
        /// </summary>
        Nullable<int> PerformanceType { get; }

        // Date filter
        Nullable<DateTime> DateFrom { get; }

        /// <summary>
        /// Both date bounds are nullable, so code using them must handle either one being unset.
        /// </summary>
        Nullable<DateTime> DateTo { get; }

        /// <summary>
        /// ReportOn is nullable too, so it may be unset.
        /// </summary>
        Nullable<DateTime> ReportOn { get; }

        // Direction
        Nullable<byte> Direction { get; }

        // Moving Type
        Nullable<byte> MovingType { get; }

        // handling term
        Nullable<byte> HandlingTerm { get; }

        // cargso source filter
        string CargoSource { get; }

        // POL, POD
        string POLCode { get; }
        /// <summary>
        /// The POL and POD codes are plain strings, and each may be null.
        /// </summary>
        string PODCode { get; }

        // Trafic
        string Traffic { get; }

        // Origin Country
        string OriginCountry { get; }

        // Destination Country
        string DestCountry { get; }

        // Transaction
        string Transaction { get; }

        // Sale man
        string SalesMan { get; }

        // Shipment Type
        Nullable<byte> ShipmentType { get; }

        // Group By
        Nullable<int> GroupBy { get; }

        /// <summary>
        /// Saving for user input.
        /// Last saved performance type
        /// </summary>
        string LastPerformanceType { get; set; }

        /// <summary>
        /// Last date from
        /// </summary>
        string LastDateFrom { get; set; }
        /// <summary>
        /// Last date to
        /// </summary>
        string LastDateTo { get; set; }
        
        /// <summary>
        /// Last report on
        /// </summary>
        string LastReportOn { get; set; }
        
        /// <summary>
        /// Last direction
        /// </summary>
        string LastDirection { get; set; }
        
        /// <summary>
        /// Last moving type
        /// </summary>
        string LastMovingType { get; set; }
        
        /// <summary>
        /// Last handling term
        /// </summary>
        string LastHandlingTerm { get; set; }
        
        /// <summary>
        /// Lats cargo source
        /// </summary>
        string LastCargoSource { get; set; }
        
        /// <summary>
        /// Last POL code
        /// </summary>
        string LastPOLCode { get; set; }
        
        /// <summary>
        /// Last dest
        /// </summary>
        string LastPODCode { get; set; }

        /// <summary>
        /// Last traffic
        /// </summary>
        string LastTraffic { get; set; }

        /// <summary>
        /// Last Origin Country
        /// </summary>
        string LastOriginCountry { get; set; }
        
        /// <summary>
        /// Last Dest Country
        /// </summary>
        string LastDestCountry { get; set; }
        
        /// <summary>
        /// Last transaction
        /// </summary>
        string LastTransaction { get; set; }
        
        /// <summary>
        /// Last sales Man
        /// </summary>
        string LastSalesMan { get; set; }
        
        /// <summary>
        /// Last Shipment Type
        /// </summary>
        string LastShipmentType { get; set; }

        /// <summary>
        /// Last group by
        /// </summary>
        Nullable<int> LastGroupBy { get; set; }
    }
}
