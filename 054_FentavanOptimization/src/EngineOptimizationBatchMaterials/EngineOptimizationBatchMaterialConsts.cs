/*
 * Declares material code, material information and plan number limits for batch materials, with a
 * MatCode ascending sort.
 */
namespace Fentavan.Optimization.EngineOptimizationBatchMaterials
{
    public static class EngineOptimizationBatchMaterialConsts
    {
        private const string DefaultSorting = "{0}MatCode asc";

        public const int MatCodeMaxLength = 250;
        /// <summary>
        /// MatInformation allows 1000 characters, four times the MatCode limit.
        /// </summary>
        public const int MatInformationMaxLength = 1000;
        public const int PlanNoMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineOptimizationBatchMaterial." : string.Empty);
        }
    }
}
