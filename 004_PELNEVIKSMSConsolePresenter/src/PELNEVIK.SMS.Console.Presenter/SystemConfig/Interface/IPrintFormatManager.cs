/*
 * Exposes the print format being edited and the list of print formats, both settable, plus a
 * read-only change flag and a settable create-new flag.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System.Collections.Generic;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IPrintFormatManager
    {
        PrintFormat WorkingPrintFormat { get; set; }
        List<PrintFormat> PrintFormatList { get; set; }
        bool DataChanged { get; }
        bool IsCreateNew { get; set; }
    }
}
