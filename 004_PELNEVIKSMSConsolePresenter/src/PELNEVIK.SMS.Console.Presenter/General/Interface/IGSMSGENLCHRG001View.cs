/*
 * Search criteria for charge and cost items by code, full, short and local name, and description,
 * plus OnlyMarkDelete.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCHRG001View
    {
        string ChargeCostCode { get; set; }
        string ChargeCostName { get; set; }
        string ChargeCostShortName { get; set; }
        string ChargeCostLocalName { get; set; }
        string ChargeCostDesc { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
