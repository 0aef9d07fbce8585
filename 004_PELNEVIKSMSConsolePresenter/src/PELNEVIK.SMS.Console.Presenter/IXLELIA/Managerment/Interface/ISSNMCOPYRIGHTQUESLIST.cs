/*
 * Declares a Guid QuesID, a nullable byte Status, a nullable int Sequence and an OnlyMarkDelete
 * flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMCOPYRIGHTQUESLIST
    {
        Guid QuesID { get; set; }
        byte? Status { get; set; }
        int? Sequence { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
