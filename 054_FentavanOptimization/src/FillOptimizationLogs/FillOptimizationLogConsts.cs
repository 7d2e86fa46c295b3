/*
 * Holds 255-character limits for plan number and file name, and builds the default PlanNo
 * ascending sort, prefixed with "FillOptimizationLog." when withEntityName is true.
 */
namespace Fentavan.Optimization.FillOptimizationLogs
{
    public static class FillOptimizationLogConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 255;
        public const int FileNameMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FillOptimizationLog." : string.Empty);
        }
    }
}
