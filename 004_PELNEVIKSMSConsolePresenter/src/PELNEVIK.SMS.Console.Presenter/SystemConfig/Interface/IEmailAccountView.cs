/*
 * Exposes an email account view to a presenter, read-only: the edited account, its password
 * confirmation, the untyped account list, the selected index and a change flag.
 */
using PELNEVIK.SMS.Entity.GSMS;
using System.Collections;

namespace PELNEVIK.SMS.Console.Presenter.SystemConfig.Interface
{
    internal interface IEmailAccountView
    {
        bool DataChanged { get; }
        string PasswordConfirm { get; }
        EmailAccount WorkingObject { get; }
        IList Accounts { get; }
        int SelectedIndex { get; }
    }
}
