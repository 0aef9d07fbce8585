/*
 * Region criteria: code, name, note and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLREGN001View
    {
        string RegionCode { get; set; }
        string RegionName { get; set; }
        string RegionNote { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
