/*
 * Declares an internal interface with no members, so implementers owe nothing.
 */
namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal interface IGSMSDOCSRPRT009View
    {
    }
}
