/*
 * Declares the material code, optimisation parameter and plan number limits for optimised material
 * records, with a BatchIndex ascending default sort that can be entity-qualified.
 */
namespace Fentavan.Optimization.CSVOptimizeMaterials
{
    public static class CSVOptimizeMaterialConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int MaterialCodeMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int PlanNoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeMaterial." : string.Empty);
        }
    }
}
