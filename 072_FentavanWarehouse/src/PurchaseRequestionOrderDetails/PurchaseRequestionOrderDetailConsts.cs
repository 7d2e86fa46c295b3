/*
 * Maximum lengths for PurchaseRequestionOrderDetail fields, and a default sort by ItemType. The
 * sort is written "PurchaseRequestionOrderDetail.ItemType asc" when withEntityName is true.
 */
namespace Fentavan.Warehouse.PurchaseRequestionOrderDetails
{
    public static class PurchaseRequestionOrderDetailConsts
    {
        private const string DefaultSorting = "{0}ItemType asc";

        public const int ItemTypeMaxLength = 20;

        public const int ItemCodeMaxLength = 80;

        public const int ItemNameMaxLength = 150;

        public const int MaterialSpecificationMaxLength = 100;

        /// <summary>
        /// The remark allows 4000 characters, four times the 1000 allowed for purchase-order
        /// remarks.
        /// </summary>
        public const int RemarkMaxLength = 4000;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PurchaseRequestionOrderDetail." : string.Empty);
        }
    }
}
