/*
 * Length limits for optimised material records, with material codes of up to 200 characters and
 * PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeMaterials
{
    public static class OptimizeMaterialConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int MaterialCodeMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;

        /// <summary>
        /// True gives "OptimizeMaterial.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeMaterial." : string.Empty);
        }
    }
}
