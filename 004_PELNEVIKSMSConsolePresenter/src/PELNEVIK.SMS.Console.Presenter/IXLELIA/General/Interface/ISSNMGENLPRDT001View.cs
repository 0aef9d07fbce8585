/*
 * Declares a product code, a Productname string and an OnlyMarkDelete flag, all as read-write view
 * properties.
 */
using PELNEVIK.SMS.Entity.IXLELIA;
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLPRDT001View
    {
        string ProductCode { get; set; }

        string Productname { get; set; }

        bool OnlyMarkDelete { get; set; }
    }
}
