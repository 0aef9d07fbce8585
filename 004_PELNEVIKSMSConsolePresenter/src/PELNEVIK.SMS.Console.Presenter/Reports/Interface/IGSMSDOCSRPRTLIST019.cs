using PELNEVIK.SMS.Console.Presenter.General;
using System;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    /// <summary>
    /// General for all list report aging receivable, aging pay or financial
    /// </summary>
    public interface IGSMSDOCSRPRTLIST019
    {
        /// <summary>
        /// This list is get-only: callers can fill or clear it but cannot replace it.
        /// </summary>
        List<DataForAgingReport> WorkingAgingReport { get; }
    }
}
