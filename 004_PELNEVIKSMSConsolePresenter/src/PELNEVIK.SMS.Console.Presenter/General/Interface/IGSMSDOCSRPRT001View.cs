/*
 * Report filters: a nullable date range, bank book, business unit and type, plus a currency and an
 * int objectType.
 */
using System;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSDOCSRPRT001View
    {
        DateTime? DateFm { get; set; }
        DateTime? DateTo { get; set; }
        string Curr { get; set; }
        Guid? BankBook { get; set; }
        Guid? BizUnit { get; set; }
        Byte? Type { get; set; }
        int objectType { get; set; }
    }
}
