/*
 * Holds length limits for material calculation fields and builds the default ordering text, MCNO
 * ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculations
{
    public static class MaterialCalculationConsts
    {
        private const string DefaultSorting = "{0}MCNO asc";
        public const int MCNOMaxLength = 30;
        /// <summary>
        /// Exporter allows 256 characters and Specifications 100.
        /// </summary>
        public const int ExporterMaxLength = 256;
        public const int SpecificationsMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculation." : string.Empty);
        }
    }
}
