/*
 * Holds length limits for material calculation detail fields and builds the default ordering text,
 * ItemCode ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public static class MaterialCalculationDetailConsts
    {
        private const string DefaultSorting = "{0}ItemCode asc";
        public const int ItemCodeMaxLength = 255;
        public const int ItemNameMaxLength = 255;
        /// <summary>
        /// MCNO allows 30 characters, the same as every other MCNO limit in these classes.
        /// </summary>
        public const int MCNOMaxLength = 30;
        public const int UnitCodeMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationDetail." : string.Empty);
        }
    }
}
