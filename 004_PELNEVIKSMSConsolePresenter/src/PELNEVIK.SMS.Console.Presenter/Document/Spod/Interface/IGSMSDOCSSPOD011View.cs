/*
 * Declares an internal interface with no members, so implementers owe nothing.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Spod.Interface
{
    internal interface IGSMSDOCSSPOD011View
    {
    }
}
