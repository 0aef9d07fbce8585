/*
 * Quotation states are Pending at 1 and Expire at 2; zero stays unnamed.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum Quotation_Status
    {
        Pending = 1,
        Expire = 2
    }
}
