/*
 * Port criteria: code, name, info and rule text, a plain country Guid, read-only nullable IsAir
 * and IsSea bytes, and OnlyMarkDelete.
 */
using System;
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLPORT001View
    {
        string PortCityCode { get; set; }
        string PortCityName { get; set; }
        Guid PortCityCountry { get; set; }
        string PortCityInfo { get; set; }
        string PortCityRule { get; set; }
        
        byte? IsAir { get; }
        byte? IsSea { get; }
        bool OnlyMarkDelete { get; set; }
    }
}
