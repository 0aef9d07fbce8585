/*
 * Freight billing ranges fixed explicitly at 0 to 4, not by position.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum FrtBilling_Range
    {
        SpecifiedFile = 0,
        AllFile = 1,
        Masterbill = 2,
        MasterbillByDirectType = 3,
        Total = 4
    }
}
