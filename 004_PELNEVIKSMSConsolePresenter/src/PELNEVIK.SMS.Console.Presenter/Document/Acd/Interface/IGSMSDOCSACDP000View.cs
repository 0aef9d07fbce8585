/*
 * Declares the shared state that screens working on one air cargo dispatch record expose: the
 * record, a running number, a new-record flag, a changed flag and a backup string.
 */
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Acd.Interface
{
    internal interface IGSMSDOCSACDP000View
    {
        #region Properties

        AirCargoDispash WorkingACDP { get; set; }

        RunningNumber CurrentRunningNumber { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        string BackupData { get; set; }
        #endregion
    }
}
