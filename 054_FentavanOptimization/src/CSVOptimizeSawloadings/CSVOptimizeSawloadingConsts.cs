/*
 * Declares the boards code and info length limits for saw loading records, with the default sort
 * on BatchIndex ascending.
 */
namespace Fentavan.Optimization.CSVOptimizeSawloadings
{
    public static class CSVOptimizeSawloadingConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int BoardsCodeMaxLength = 50;
        public const int InfoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeSawloading." : string.Empty);
        }
    }
}
