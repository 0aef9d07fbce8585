/*
 * Keeps the LibraryGroup under edit with IsCreateNew and DataChanged flags, and adds a GroupCode
 * string, a non-nullable byte OnOff, separate On and Off booleans, and a nullable byte Access.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMLIBRARYGROUPDETAIL
    {
        LibraryGroup WorkingLibraryGroup { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        string GroupCode { get; set; }

        byte OnOff { get; set; }

        bool On { get; set; }

        bool Off { get; set; }

        byte? Access { get; set; }
    }
}
