/*
 * Keeps the ProductType under edit with IsCreateNew and DataChanged flags, a byte OnOff, and
 * separate On and Off booleans; nothing in the interface keeps these three in step with each
 * other.
 */
using PELNEVIK.SMS.Console.Presenter.General;
using PELNEVIK.SMS.Entity.IXLELIA;
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLPRDT002View
    {
        ProductType WorkingProductType { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }
        byte OnOff { get; set; }
        bool On { get;set; }
        bool Off { get; set; }
    }
}
