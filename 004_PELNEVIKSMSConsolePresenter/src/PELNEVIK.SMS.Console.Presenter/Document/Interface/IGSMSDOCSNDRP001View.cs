/*
 * Five settable text fields: handling agent, client, job number, discharging and CFS terminal.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    internal interface IGSMSDOCSNDRP001View
    {
        string HandlingAgent { get; set; }
        string Client { get; set; }
        string JobNo { get; set; }
        string Discharging { get; set; }
        string CfsTerminal { get; set; }
    }
}
