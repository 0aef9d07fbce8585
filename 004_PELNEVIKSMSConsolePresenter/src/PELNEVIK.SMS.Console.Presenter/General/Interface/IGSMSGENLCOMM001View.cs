/*
 * Commodity search criteria: code, name and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCOMM001View
    {
        string CommodityCode { get; set; }
        string CommodityName { get; set; }
        bool OnlyMarkDelete { get; set; }

    }
}
