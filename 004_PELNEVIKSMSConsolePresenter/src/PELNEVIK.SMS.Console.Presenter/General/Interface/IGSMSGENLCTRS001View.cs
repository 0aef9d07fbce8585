/*
 * Container size criteria: code, name, note, a non-nullable byte TEU value and OnlyMarkDelete.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTRS001View
    {
        string ContsizeCode { get; set; }
        string ContsizeName { get; set; }
        byte ContsizeTEU { get; set; }
        string ContsizeNote { get; set; }
        bool OnlyMarkDelete { get; set; }

    }
}
