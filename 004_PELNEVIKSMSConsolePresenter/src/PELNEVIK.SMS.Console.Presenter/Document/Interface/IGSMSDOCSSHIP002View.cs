/*
 * Declares an internal interface with no members, so implementers owe nothing.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSSHIP002View
    {
    }
}
