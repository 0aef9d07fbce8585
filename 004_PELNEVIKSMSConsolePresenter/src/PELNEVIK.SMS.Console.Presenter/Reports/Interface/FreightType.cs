/*
 * Declares a two-value enum where Normal defaults to 0 and Summary to 1.
 */
namespace PELNEVIK.SMS.Console.Presenter.Reports.Interface
{
    internal enum FreightType
    {
        Normal,
        Summary
    }
}
