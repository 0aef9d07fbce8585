/*
 * Pass book criteria: code, name, description and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLPASS001View
    {
        string PassBookCode { get; set; }
        string PassBookName { get; set; }
        string PassBookDesc { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
