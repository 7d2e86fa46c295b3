/*
 * Length limits for machine running time records from optimisation, with a 200-character
 * description and PlanNo ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.OptimizeMachineRunningTimes
{
    public static class OptimizeMachineRunningTimeConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int DescriptionMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;

        /// <summary>
        /// True gives "OptimizeMachineRunningTime.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizeMachineRunningTime." : string.Empty);
        }
    }
}
