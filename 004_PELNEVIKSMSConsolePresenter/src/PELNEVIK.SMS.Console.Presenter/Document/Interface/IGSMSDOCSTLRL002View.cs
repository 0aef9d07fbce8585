/*
 * Extends the base telex release view with MBL, vessel and a read-only option view.
 */
namespace PELNEVIK.SMS.Console.Presenter.Document.Interface
{
    interface IGSMSDOCSTLRL002View : IGSMSDOCSTLRL000View
    {
        string Mbl { get; set; }
        string Vessel { get; set; }
        IGSMSDOCSTLRL003View OptionView { get; }
    }
}
