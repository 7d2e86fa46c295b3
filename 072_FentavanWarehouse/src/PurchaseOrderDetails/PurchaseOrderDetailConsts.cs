/*
 * Maximum lengths for purchase-order detail fields, and a default sort by ItemCode. The sort is
 * qualified as "PurchaseOrderDetail.ItemCode asc" when withEntityName is true.
 */
namespace Fentavan.Warehouse.PurchaseOrderDetails
{
    public static class PurchaseOrderDetailConsts
    {
        private const string DefaultSorting = "{0}ItemCode asc";

        public const int ItemCodeMaxLength = 80;

        public const int ItemNameMaxLength = 150;

        public const int ItemTypeMaxLength = 150;

        public const int RemarkMaxLength = 1000;

        /// <summary>
        /// Unit1 and Unit2 share the same 20-character cap.
        /// </summary>
        public const int Unit1MaxLength = 20;

        public const int Unit2MaxLength = 20;

        /// <summary>
        /// This is 30, matching PurchaseOrderConsts.PONumberMaxLength.
        /// </summary>
        public const int PONumberMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PurchaseOrderDetail." : string.Empty);
        }
    }
}
