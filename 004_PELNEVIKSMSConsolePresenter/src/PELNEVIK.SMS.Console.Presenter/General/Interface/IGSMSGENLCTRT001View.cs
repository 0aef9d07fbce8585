/*
 * Container type criteria: code, name and note, plus a container size code and OnlyMarkDelete.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCTRT001View
    {
        string ContTypeCode { get; set; }
        string ContTypeName { get; set; }
        string ContTypeNote { get; set; }
        string ContSizeCode { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
