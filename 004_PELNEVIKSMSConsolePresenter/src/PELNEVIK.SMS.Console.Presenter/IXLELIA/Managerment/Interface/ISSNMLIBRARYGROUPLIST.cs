/*
 * Declares group code and name strings, nullable OnOff and Access bytes, and an OnlyMarkDelete
 * flag, all read-write.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMLIBRARYGROUPLIST
    {
        string GroupCode { get; set; }
        string GroupName { get; set; }
        byte? OnOff { get; set; }
        bool OnlyMarkDelete { get; set; }
        byte? Access { get; set; }
    }
}
