/*
 * Invoice states start at 1, so the default value 0 has no name.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum Invoice_Status
    {
        Issue = 1,
        Cancelled = 2
    }
}
