/*
 * Declares length limits for remaining material records and a default sort on BatchIndex
 * ascending. Passing true to GetDefaultSorting adds the entity prefix.
 */
namespace Fentavan.Optimization.CSVOptimizeRemainingMaterials
{
    public static class CSVOptimizeRemainingMaterialConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int OptimizeParameterMaxLength = 100;
        public const int PictureDescriptionMaxLength = 200;
        public const int PlanNoMaxLength = 100;
        public const int RemainingMaterialCodeMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeRemainingMaterial." : string.Empty);
        }
    }
}
