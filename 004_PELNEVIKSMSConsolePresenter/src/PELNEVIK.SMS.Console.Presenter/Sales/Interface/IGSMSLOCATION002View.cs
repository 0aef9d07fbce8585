/*
 * Read-only view contract exposing file and document IDs and numbers, a description, nullable
 * Status and Type bytes, and two optional date ranges, AllcFrom to AllcTo and VslFrom to VslTo;
 * each nullable member can be left unset.
 */
using System;
using PELNEVIK.SMS.Entity.GSMS;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSLOCATION002View
    {
        Guid FileID { get; }
        string FileNo { get; }
        Guid DocID { get; }
        string DocNo { get; }
        Byte? Status { get; }
        Byte? Type { get; }
        string Description { get; }
        DateTime? AllcFrom { get; }
        DateTime? AllcTo { get; }
        DateTime? VslFrom { get; }
        DateTime? VslTo { get; }
    }
}
