/*
 * Plan number and Wono limits for optimisation saw records, which sort by PlanNo ascending by
 * default.
 */
namespace Fentavan.ProductionScheduling.OptimizeSaws
{
    public static class OptimizeSawConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;

        public const int WonoMaxLength = 30;

        /// <summary>
        /// True gives "OptimizeSaw.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeSaw." : string.Empty);
        }
    }
}
