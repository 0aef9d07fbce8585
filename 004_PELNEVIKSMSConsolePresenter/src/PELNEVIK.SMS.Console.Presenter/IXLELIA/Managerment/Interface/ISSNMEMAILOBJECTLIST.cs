/*
 * Declares a nullable byte EmailType and a Properties string, both read-write.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMEMAILOBJECTLIST
    {
        byte? EmailType { get; set; }
        string Properties { get; set; }
    }
}
