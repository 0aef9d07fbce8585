/*
 * Declares read-write strings for a package's code, name and note, plus an OnlyMarkDelete flag,
 * for a view to implement.
 */
using System;

namespace PELNEVIK.SMS.Console.Presenter.IXLELIA.General.Interface
{
    internal interface ISSNMGENLPKGS001View
    {
        string PackageCode { get; set; }
        string PackageName { get; set; }
        string Note { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
