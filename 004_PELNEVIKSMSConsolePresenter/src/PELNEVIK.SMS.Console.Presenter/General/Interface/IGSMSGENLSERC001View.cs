/*
 * Service code criteria: code, name, note and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLSERC001View
    {
        string SerCode { get; set; }
        string SerName { get; set; }
        string Note { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
