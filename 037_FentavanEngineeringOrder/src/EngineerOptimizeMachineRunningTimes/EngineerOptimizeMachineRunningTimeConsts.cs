/*
 * Defines the length caps for EngineerOptimizeMachineRunningTime string fields and a default sort
 * by BatchIndex ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizeMachineRunningTimes
{
    public static class EngineerOptimizeMachineRunningTimeConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        public const int DescriptionMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// Returns "EngineerOptimizeMachineRunningTime.BatchIndex asc" when withEntityName is true
        /// and "BatchIndex asc" otherwise.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizeMachineRunningTime." : string.Empty);
        }
    }
}
