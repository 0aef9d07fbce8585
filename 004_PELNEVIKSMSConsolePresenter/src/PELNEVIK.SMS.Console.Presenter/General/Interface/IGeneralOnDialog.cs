/*
 * Dialog contract: a settable ControlName and an untyped ReturnObject.
 */
namespace PELNEVIK.SMS.Console.Presenter.General.Interface
{
    interface IGeneralOnDialog
    {
        string ControlName { get; set; }
        object ReturnObject { get; set; }
    }
}
