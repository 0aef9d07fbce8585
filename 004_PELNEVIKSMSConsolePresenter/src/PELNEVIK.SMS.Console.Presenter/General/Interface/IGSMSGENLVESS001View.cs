/*
 * Vessel search criteria: name, class, flag, Lloyd code, owner and operator, plus LengthOA, GRT,
 * NRT and ContainerCapacity, all held as strings, and an OnlyMarkDelete flag.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLVESS001View
    {
        string VesselName { get; set; }
        string Class { get; set; }
        string Flag { get; set; }
        string LloydCode { get; set; }
        string LengthOA { get; set; }
        string GRT { get; set; }
        string NRT { get; set; }
        string ContainerCapacity { get; set; }
        string Owner { get; set; }
        string Operator { get; set; }
        bool OnlyMarkDelete { get; set; }
    }
}
