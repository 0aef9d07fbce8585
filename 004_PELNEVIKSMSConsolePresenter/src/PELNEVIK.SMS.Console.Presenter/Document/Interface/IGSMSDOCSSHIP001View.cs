/*
 * Exposes only a read-only IGSMSDOCSSHIP002View as Options.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSSHIP001View
    {

        IGSMSDOCSSHIP002View Options { get; }
    }
}
