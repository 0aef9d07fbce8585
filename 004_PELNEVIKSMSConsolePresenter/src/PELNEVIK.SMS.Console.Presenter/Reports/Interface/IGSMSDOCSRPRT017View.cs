using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Entity.GSMS;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    /// <summary>
    /// All members are get-only, so the presenter reads these filters but never sets them through
    /// this view.
    /// </summary>
    internal interface IGSMSDOCSRPRT017View
    {
        /// <summary>
        /// Exclusive, group by directive
        /// </summary>
        byte? Direction { get; }
        
        /// <summary>
        /// Exclusive, group by moving type
        /// </summary>
        byte? MovingType { get; }
        
        /// <summary>
        /// Exclusive, group by handling term
        /// </summary>
        byte? HandingTerm { get; }
        
        /// <summary>
        /// Exclusive, group by Shipment Type
        /// </summary>
        byte? ShipmentType { get; }
        
        /// <summary>
        /// Exclusive, group by Sale Source
        /// </summary>
        string CargoSource { get; }
        
        /// <summary>
        /// Fileter, or output if group by = jobno
        /// </summary>
        string FileNo { get; }
        
        /// <summary>
        /// Filter
        /// </summary>
        string Partner { get; }
        
        /// <summary>
        /// Filter
        /// </summary>
        byte? Trans { get; }

        /// <summary>
        /// ShowBalance is the only value-type member here that is not nullable.
        /// </summary>
        bool ShowBalance { get; }

        /// <summary>
        /// Report date
        /// </summary>
        DateTime? DateTo { get; }

        /// <summary>
        /// Null-> display all
        /// 0 -> USD
        /// 1-> VND
        /// </summary>
        string Curr {
            // Curr is a string, so the null case must be checked before any comparison.
            get;
        }
    }
}
