/*
 * Holds the limits for the five checksum slots and the order field, and a default sort expression
 * on CheckSum1.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderItemDetailExtends
{
    /// <summary>
    /// 订单内材料详情项扩展信息ProductOrderItemDetailExtends
    /// </summary>
    public static class CatalogProductOrderItemDetailExtendConsts
    {
        private const string DefaultSorting = "{0}CheckSum1 asc";
        /// <summary>
        /// CheckSum1 to CheckSum5 each allow 50. OrderId allows 30.
        /// </summary>
        public const int CheckSum1MaxLength = 50;
        public const int CheckSum2MaxLength = 50;
        public const int CheckSum3MaxLength = 50;
        public const int CheckSum4MaxLength = 50;
        public const int CheckSum5MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderItemDetailExtend.CheckSum1 asc"; false yields
            // "CheckSum1 asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderItemDetailExtend." : string.Empty);
        }
    }
}
