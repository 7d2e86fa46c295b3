/*
 * Provides the length limits for the hole fields and a default ascending sort on DE.
 */
namespace Fentavan.SplitOrder.CatalogProductOrderHoles
{
    /// <summary>
    /// 订单打孔信息OrderHoles
    /// </summary>
    public static class CatalogProductOrderHoleConsts
    {
        private const string DefaultSorting = "{0}DE asc";
        public const int Info1MaxLength = 50;
        public const int Info2MaxLength = 50;
        public const int Name1MaxLength = 50;
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// ORTYPE allows only 2 characters. The Info, Name1 and WgName fields allow 50.
        /// </summary>
        public const int ORTYPEMaxLength = 2;
        public const int WgNameMaxLength = 50;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductOrderHole.DE asc"; false yields "DE asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductOrderHole." : string.Empty);
        }
    }
}
