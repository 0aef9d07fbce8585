/*
 * One receipt kind, InvoiceReceipt, pinned at 1; zero has no name.
 */
namespace PELNEVIK.SMS.Entity.Common
{
    public enum ReceiptType
    {
        InvoiceReceipt = 1
    }
}
