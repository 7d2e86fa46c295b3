/*
 * Caps plan number at 200 characters and sorts by PlanNo ascending by default.
 */
namespace Fentavan.Optimization.OptimizeFillTasks
{
    public static class OptimizeFillTaskConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 200;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "OptimizeFillTask.PlanNo asc".
            return string.Format(DefaultSorting, withEntityName ? "OptimizeFillTask." : string.Empty);
        }
    }
}
