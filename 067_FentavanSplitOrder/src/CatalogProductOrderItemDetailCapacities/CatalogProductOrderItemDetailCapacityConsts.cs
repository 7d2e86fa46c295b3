/*
 * Keeps two limits, OPCode at 20 and OrderId at 30, and a default sort expression on OPCode.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailCapacities
{
    /// <summary>
    /// 订单内材料详情项产能信息ProductOrderItemDetailCapacity
    /// </summary>
    public static class CatalogProductOrderItemDetailCapacityConsts
    {
        private const string DefaultSorting = "{0}OPCode asc";
        public const int OPCodeMaxLength = 20;
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderItemDetailCapacity.OPCode asc"; false yields "OPCode
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailCapacity." : string.Empty);
        }
    }
}
