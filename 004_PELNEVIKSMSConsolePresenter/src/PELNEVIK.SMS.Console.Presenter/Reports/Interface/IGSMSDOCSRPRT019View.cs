/*
 * Declares two public enums and an internal view contract made of nullable byte filters, a partner
 * name, an int ReportType and a nullable Guid BillToId.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    public enum TypeAgentCustommer
    {
        Agent,
        Custommer,
        /// <summary>
        /// Unknown is pinned to 255, the largest byte value, while Agent takes 0 and Custommer
        /// takes 1.
        /// </summary>
        Unknown = 255
    }
    
    public enum TypeAgingReport
    {
        /// <summary>
        /// TypeAgingReport numbers Normal as 0 and Summary as 1, the same values as FreightType.
        /// </summary>
        Normal,
        Summary
    }
    internal interface IGSMSDOCSRPRT019View
    {
        byte? Agent { get; set; }

        byte? Direction { get; set; }

        string PartnerName { get; set; }

        int ReportType { get; set; }

        byte? MovingType { get; set; }

        byte? HandingTerm { get; set; }

        Guid? BillToId { get; set; }
    }
}
