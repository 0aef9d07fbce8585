/*
 * Keeps the SEmployee under edit together with its CompanyUser account and HistoryUser record, the
 * IsCreateNew and DataChanged flags, and a business unit held as the string strBizUnit.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;


namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLEMPL002View
    {

        SEmployee WorkingEmployee { get; set; }

        bool IsCreateNew { get; set; }

        CompanyUser UserAccount { get; set; }

        HistoryUser LastedAccess { get; set; }

        bool DataChanged { get; set; }

        string strBizUnit { get; set; }
    }
}
