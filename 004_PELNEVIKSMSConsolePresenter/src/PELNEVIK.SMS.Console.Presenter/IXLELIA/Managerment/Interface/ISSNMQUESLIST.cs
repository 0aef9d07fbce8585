/*
 * Declares a QuesName string, a non-nullable int QuesOrder (nullable in the detail view), a
 * nullable byte Access and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMQUESLIST
    {
        int QuesOrder { get; set; }

        string QuesName { get; set; }

        bool OnlyMarkDelete { get; set; }

        byte? Access { get; set; }
    }
}
