/*
 * Credit term criteria: a non-nullable int duration, a note and OnlyMarkDelete.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGSMSGENLCRED001View
    {
        int CreditTermDuration { get; set; }
        string CreditTermNote { get; set; }
        bool OnlyMarkDelete { get; set; }

    }
}
