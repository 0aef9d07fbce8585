using PELNEVIK.SMS.Console.Presenter.General;
using System.Collections.Generic;
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    /// <summary>
    /// All members are settable, including WorkingList, which can be replaced as a whole.
    /// </summary>
    internal interface IGSMSDOCSRPRT018View
    {
        // only filter
        DateTime? ToDate { get; set; }

        /// <summary>
        /// Direction and MovingType are nullable bytes, so either may be left unset.
        /// </summary>
        byte? Direction { get; set; }
        /// <summary>
        /// Lượng hàng bán
        /// </summary>
        byte? MovingType { get; set; }

        /// <summary>
        /// Debit, credit or both when BOTH, must put charge code
        /// </summary>
        string ChargeCost { get; set; }

        // only on screen
        byte? HandlingTerm { get; set; }

        /// <summary>
        /// Lượng công ty bán cho, khách hàng
        /// </summary>
        string Partner { get; set; }

        // only on screen
        byte? PartnerType { get; set; }

        /// <summary>
        /// Only on screen
        /// </summary>
        byte? ShipmentType { get; set; }

        /// <summary>
        /// Only on screen
        /// </summary>
        string CargoSource { get; set; }

        /// <summary>
        /// Only on screen
        /// </summary>
        string SalesMan { get; set; }

        // only on screen
        /// <summary>
        /// Only on screen, GSMS.Shipment
        /// </summary>
        string FileJobNo { get; set; }

        /// <summary>
        /// A settable list reference may be null, so check it before enumerating.
        /// </summary>
        List<DummyFreightBilling> WorkingList { get; set; }
    }
}
