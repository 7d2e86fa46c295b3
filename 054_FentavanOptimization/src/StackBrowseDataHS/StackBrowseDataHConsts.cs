/*
 * Caps OptimizationRun at 200 characters and sorts by OptimizationRun ascending by default.
 */
namespace Fentavan.Optimization.StackBrowseDataHS
{
    public static class StackBrowseDataHConsts
    {
        private const string DefaultSorting = "{0}OptimizationRun asc";

        public const int OptimizationRunMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "StackBrowseDataH.OptimizationRun asc".
            return string.Format(DefaultSorting, withEntityName ? "StackBrowseDataH." : string.Empty);
        }
    }
}
