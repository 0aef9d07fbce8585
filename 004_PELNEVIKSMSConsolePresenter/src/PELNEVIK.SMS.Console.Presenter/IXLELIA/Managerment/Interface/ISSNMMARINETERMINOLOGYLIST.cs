/*
 * Declares a Guid GroupID, a Vocabulary string, nullable OnOff and Access bytes, and an
 * OnlyMarkDelete flag.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.Managerment.Interface
{
    internal interface ISSNMMARINETERMINOLOGYLIST
    {
        Guid GroupID { get; set; }
        string Vocabulary { get; set; }
        byte? OnOff { get; set; }
        bool OnlyMarkDelete { get; set; }
        byte? Access { get; set; }
    }
}
