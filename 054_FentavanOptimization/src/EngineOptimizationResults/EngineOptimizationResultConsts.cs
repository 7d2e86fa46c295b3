/*
 * Declares file name, category and plan number limits for optimisation results and sorts by
 * BatchMaterialsQty ascending.
 */
namespace Fentavan.Optimization.EngineOptimizationResults
{
    public static class EngineOptimizationResultConsts
    {
        private const string DefaultSorting = "{0}BatchMaterialsQty asc";

        public const int FileNameMaxLength = 200;
        /// <summary>
        /// Category is held to 64 characters, well below the 200 allowed for the other two fields.
        /// </summary>
        public const int CategoryMaxLength = 64;
        public const int PlanNoMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineOptimizationResult." : string.Empty);
        }
    }
}
