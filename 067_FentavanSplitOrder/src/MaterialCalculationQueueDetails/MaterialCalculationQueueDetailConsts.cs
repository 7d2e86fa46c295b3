/*
 * Holds length limits for calculation queue detail fields and builds the default ordering text,
 * BoardCode ascending.
 */
namespace Fentavan.SplitOrder.MaterialCalculationQueueDetails
{
    public static class MaterialCalculationQueueDetailConsts
    {
        private const string DefaultSorting = "{0}BoardCode asc";
        /// <summary>
        /// BoardCode and MatName allow 200 characters, Grain 50 and MCNO 30.
        /// </summary>
        public const int BoardCodeMaxLength = 200;
        public const int MatNameMaxLength = 200;
        public const int GrainMaxLength = 50;
        public const int MCNOMaxLength = 30;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "MaterialCalculationQueueDetail." : string.Empty);
        }
    }
}
