/*
 * Maximum lengths for payment-order detail numbers (30 each), and a default sort by
 * PaymentOrderNo. The sort is prefixed "PaymentOrderDetail." when withEntityName is true.
 */
namespace Fentavan.Warehouse.PaymentOrderDetails
{
    public static class PaymentOrderDetailConsts
    {
        private const string DefaultSorting = "{0}PaymentOrderNo asc";

        public const int PaymentOrderNoMaxLength = 30;

        public const int PaySourceNumMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PaymentOrderDetail." : string.Empty);
        }
    }
}
