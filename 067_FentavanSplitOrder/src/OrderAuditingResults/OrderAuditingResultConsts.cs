/*
 * Holds length limits for auditing result fields and builds the default ordering text, Barcode
 * ascending.
 */
namespace Fentavan.SplitOrder.OrderAuditingResults
{
    public static class OrderAuditingResultConsts
    {
        private const string DefaultSorting = "{0}Barcode asc";
        public const int BarcodeMaxLength = 32;
        /// <summary>
        /// Msg allows 1000 characters, Barcode 32 and OrderId 30.
        /// </summary>
        public const int MsgMaxLength = 1000;
        public const int OrderIdMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OrderAuditingResult." : string.Empty);
        }
    }
}
