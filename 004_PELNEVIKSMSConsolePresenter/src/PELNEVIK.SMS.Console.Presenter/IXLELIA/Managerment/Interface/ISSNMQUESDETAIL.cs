/*
 * Keeps the Ques under edit with IsCreateNew and DataChanged flags, a nullable byte QuesCode, a
 * nullable int QuesOrder, a nullable byte Access, a non-nullable byte OnOff, and separate On and
 * Off booleans.
 */
using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMQUESDETAIL
    {
        Ques WorkingQues { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        byte? QuesCode { get; set; }

        int? QuesOrder { get; set; }

        byte? Access { get; set; }

        byte OnOff { get; set; }

        bool On { get; set; }

        bool Off { get; set; }
    }
}
