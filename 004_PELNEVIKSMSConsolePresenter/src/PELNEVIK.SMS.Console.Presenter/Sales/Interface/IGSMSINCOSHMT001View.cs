/*
 * Declares a view's read-write members: a document number and ID, a date range from DateFrom to
 * DateTo, and four byte-coded values for routing type, moving type, currency code and handling
 * term.
 */
using PELNEVIK.Libs.Entity;
using PELNEVIK.SMS.Entity.Common;

namespace PELNEVIK.SMS.Console.Presenter.Sales.Interface
{
    interface IGSMSINCOSHMT001View
    {
        string DocNo { get; set; }
        System.Guid DocID { get; set; }
        System.DateTime DateFrom { get; set; }
        System.DateTime DateTo { get; set; }
        byte RoutingType { get; set; }
        byte MovingType { get; set; }
        byte CurrencyCode { get; set; }
        byte HandlingTerm { get; set; }
    }
}
