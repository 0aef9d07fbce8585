/*
 * Has the same shape as the ROER002 view: nullable rate date bounds and an OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.Document.Roe.Interface
{
    interface IGSMSDOCSROEX002View
    {
        DateTime? rateDateFrom { get; set; }
        DateTime? rateDateTo { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
