/*
 * Maximum lengths for inbound-order fields, and the default sort. GetDefaultSorting(false) gives
 * "InBoundOrderNo asc", and true gives "InBoundOrder.InBoundOrderNo asc".
 */
namespace Fentavan.Warehouse.InBoundOrders
{
    public static class InBoundOrderConsts
    {
        private const string DefaultSorting = "{0}InBoundOrderNo asc";

        public const int InBoundOrderNoMaxLength = 30;
        /// <summary>
        /// This is 30, the same PONumber bound that PurchaseOrderConsts uses.
        /// </summary>
        public const int PONumberMaxLength = 30;
        public const int PlanNoMaxLength = 30;
        public const int RemarkMaxLength = 1000;
        public const int CreatorMaxLength = 256;
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "InBoundOrder." : string.Empty);
        }
    }
}
