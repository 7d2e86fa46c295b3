/*
 * Length limits for optimised part records and a BatchIndex ascending sort clause.
 * GetDefaultSorting inserts "CSVOptimizePart." in front of the column only when asked.
 */
namespace Fentavan.Optimization.CSVOptimizeParts
{
    public static class CSVOptimizePartConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int EdgeBandingMaxLength = 200;
        public const int MatgridMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int PartDescriptionMaxLength = 200;
        public const int PlanNoMaxLength = 100;
        public const int ProductionQtysMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizePart." : string.Empty);
        }
    }
}
