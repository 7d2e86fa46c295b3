/*
 * Maximum lengths for payment-order fields, and a default sort by AmountOfmoney. With
 * withEntityName true, it yields "PaymentOrder.AmountOfmoney asc".
 */
namespace Fentavan.Warehouse.PaymentOrders
{
    public static class PaymentOrderConsts
    {
        private const string DefaultSorting = "{0}AmountOfmoney asc";

        public const int PayerMaxLength = 50;

        /// <summary>
        /// This is 30, as in PaymentOrderDetailConsts and PaymentRecordConsts.
        /// </summary>
        public const int PaymentOrderNoMaxLength = 30;

        public const int PaySourceMaxLength = 30;

        public const int ReviewerMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PaymentOrder." : string.Empty);
        }
    }
}
