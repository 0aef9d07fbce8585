/*
 * Declares a nullable byte EmailTypeCode and an EmailTypeName string, both read-write.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMEMAILTYPELIST
    {
        byte? EmailTypeCode { get; set; }
        string EmailTypeName { get; set; }
    }
}
