/*
 * Length limits for saw picture browse records, with a BatchIndex ascending default sort.
 */
namespace Fentavan.Optimization.CSVOptimizeSawPictureBrowses
{
    public static class CSVOptimizeSawPictureBrowseConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int MaterialCodeMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int PlanNoMaxLength = 100;
        /// <summary>
        /// Remark allows 500 characters, more than any other field in this class.
        /// </summary>
        public const int RemarkMaxLength = 500;
        public const int SawInformationMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeSawPictureBrowse." : string.Empty);
        }
    }
}
