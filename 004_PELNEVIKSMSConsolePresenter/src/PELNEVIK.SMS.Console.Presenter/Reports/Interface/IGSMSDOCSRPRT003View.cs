/*
 * Declares read-write report inputs: nullable from and to dates, a currency string, nullable cash
 * book and business unit Guids, a nullable byte Type, and a non-nullable int objectType.
 */
using System;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal interface IGSMSDOCSRPRT003View
    {
        DateTime? DateFm { get; set; }

        DateTime? DateTo { get; set; }

        string Curr { get; set; }

        Guid? CashBook { get; set; }

        Guid? BizUnit { get; set; }

        byte? Type { get; set; }

        int objectType { get; set; }
    }
}
