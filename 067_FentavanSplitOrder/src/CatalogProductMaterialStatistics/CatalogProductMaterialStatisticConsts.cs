/*
 * Gathers the length limits for the statistic fields and a default sort expression on Cnt.
 */
namespace Fentavan.SplitOrder.CatalogProductMaterialStatistics
{
    /// <summary>
    /// 材料统计表ProductMaterialStatistic
    /// </summary>
    public static class CatalogProductMaterialStatisticConsts
    {
        private const string DefaultSorting = "{0}Cnt asc";
        /// <summary>
        /// The four detail and material fields all allow 500. ProductCode allows 30.
        /// </summary>
        public const int DetailCodeMaxLength = 500;
        public const int DetailNameMaxLength = 500;
        public const int MatIdMaxLength = 500;
        public const int MatNameMaxLength = 500;
        public const int ProductCodeMaxLength = 30;
        public static string GetDefaultSorting(bool withEntityName)
        {
            // true yields "CatalogProductMaterialStatistic.Cnt asc"; false yields "Cnt asc".
            return string.Format(DefaultSorting, withEntityName ? "CatalogProductMaterialStatistic." : string.Empty);
        }
    }
}
