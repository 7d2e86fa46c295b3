/*
 * Length limits for batch browse records, plus a default sort on Batch ascending.
 */
namespace Fentavan.Optimization.CSVOptimizeBatchBrowses
{
    public static class CSVOptimizeBatchBrowseConsts
    {
        private const string DefaultSorting = "{0}Batch asc";

        public const int BatchMaxLength = 200;
        public const int CutFileMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int PlanNoMaxLength = 100;
        public const int SplitNumberMaxLength = 200;

        /// <summary>
        /// The prefix ends in a dot, so passing true qualifies the column, giving
        /// "CSVOptimizeBatchBrowse.Batch asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeBatchBrowse." : string.Empty);
        }
    }
}
