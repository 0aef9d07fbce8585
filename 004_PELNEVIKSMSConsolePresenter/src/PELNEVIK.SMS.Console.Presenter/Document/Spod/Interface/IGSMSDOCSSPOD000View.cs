/*
 * Base contract for shipping order views: the working order, the current RunningNumber, edit flags
 * and a BackupData string; SPOD001, 003, 005 and 007 extend it.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;

namespace PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface
{
    interface IGSMSDOCSSPOD000View
    {
        ShippingOrder WorkingShippingOrder { get; set; }
        RunningNumber CurrentRunningNumber { get; set; }
        bool IsCreateNew { get; set; }
        bool DataChanged { get; set; }
        string BackupData { get; set; }
    }
}
