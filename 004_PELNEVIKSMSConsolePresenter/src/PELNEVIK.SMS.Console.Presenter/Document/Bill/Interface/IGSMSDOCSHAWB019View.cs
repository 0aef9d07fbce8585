/*
 * Contract that exposes one working Hawb record, which callers can both read and replace.
 */
#region Using Directives

using PELNEVIK.SMS.Entity.GSMS;

#endregion

namespace PELNEVIK.SMS.Console.Presenter.Document.Bill.Interface
{
    internal interface IGSMSDOCSHAWB019View
    {
        Hawb WorkingHAWB { get; set; }
    }
}
