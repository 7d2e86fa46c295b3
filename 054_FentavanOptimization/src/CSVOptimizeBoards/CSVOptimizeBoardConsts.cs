/*
 * Declares the string length limits for optimised board records and builds their default sort on
 * BatchIndex ascending.
 */
namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public static class CSVOptimizeBoardConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int BoardsMaterialCodeMaxLength = 200;
        public const int InformationMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int ParameterMaxLength = 200;
        public const int PlanNoMaxLength = 100;

        /// <summary>
        /// When withEntityName is false, the placeholder receives an empty string, giving plain
        /// "BatchIndex asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeBoard." : string.Empty);
        }
    }
}
