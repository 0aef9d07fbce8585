/*
 * Same three members as IGSMSSALERECP005View: a grid ID, an untyped IList source and a read-only
 * return object.
 */
using System.Collections;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSSALERECP010View
    {
        string GridID { get; set; }
        IList DataSource { get; set; }
        object ReturnObject { get; }
    }
}
