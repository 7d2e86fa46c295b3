/*
 * Length limits for material optimisation results, with a BigBoardM2 ascending default sort.
 */
namespace Fentavan.Optimization.EngineOptimizationMaterialsResults
{
    public static class EngineOptimizationMaterialsResultConsts
    {
        private const string DefaultSorting = "{0}BigBoardM2 asc";

        public const int FileNameMaxLength = 100;
        /// <summary>
        /// Materials code and name both allow 250 characters.
        /// </summary>
        public const int MaterialsCodeMaxLength = 250;
        public const int MaterialsNameMaxLength = 250;
        public const int PlanNoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineOptimizationMaterialsResult." : string.Empty);
        }
    }
}
