/*
 * Keeps the MarineGroup under edit with IsCreateNew and DataChanged flags, On and Off booleans and
 * a nullable byte Access; unlike the library group detail view, it has no byte OnOff.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMARINEGROUPDETAIL
    {
        MarineGroup WorkingMarineGroup { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        bool On { get; set; }

        bool Off { get; set; }

        byte? Access { get; set; }
    }
}
