/*
 * Maximum lengths for PaymentRecord fields, sorted by default on InvoiceAttachment.
 * GetDefaultSorting(true) gives "PaymentRecord.InvoiceAttachment asc", and false drops the prefix.
 */
namespace Fentavan.Warehouse.PaymentRecords
{
    public static class PaymentRecordConsts
    {
        private const string DefaultSorting = "{0}InvoiceAttachment asc";

        public const int InvoiceAttachmentMaxLength = 256;

        /// <summary>
        /// Payer allows 50, as in PaymentOrderConsts.
        /// </summary>
        public const int PayerMaxLength = 50;

        public const int PaymentOrderNoMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PaymentRecord." : string.Empty);
        }
    }
}
