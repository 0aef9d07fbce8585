/*
 * Package criteria: code, name, note and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLPKGS001View
    {
        string PackageCode { get; set; }
        string PackageName { get; set; }
        string Note { get; set; }
        bool OnlyMarkDelete { get; set; }

    }
}
