using System;
using PELNEVIK.SMS.Entity.IXLELIA;
using PELNEVIK.SMS.Console.Presenter.General;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMCOPYRIGHTQUESDETAIL
    {
        CopyrightQues WorkingCopyrightQues { get; set; }

        bool IsCreateNew { get; set; }

        bool DataChanged { get; set; }

        string CopyrightQue { get; set; }

        string CopyrightReply { get; set; }

        Guid QuesID { get; set; }
    }
}
