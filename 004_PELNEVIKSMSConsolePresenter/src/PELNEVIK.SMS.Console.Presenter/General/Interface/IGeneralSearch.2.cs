/*
 * Search dialog: read-only FormName, SearchType and SearchValue; settable ControlName and
 * PortSeaAir; and an untyped ReturnObject and GridDataSource.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGeneralSearch
    {
        string FormName { get; }
        string ControlName { get; set; }
        string SearchType { get; }
        string PortSeaAir { get; set; }
        string SearchValue { get; }
        object ReturnObject { get; set; }
        object GridDataSource { get; set; }
    }
}
