/*
 * Declares no names; any int still casts to it, zero included.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum Invoice_BillTo
    {
    }
}
