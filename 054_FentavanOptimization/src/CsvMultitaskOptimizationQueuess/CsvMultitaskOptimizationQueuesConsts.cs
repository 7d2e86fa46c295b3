/*
 * Declares the plan number, file name and IP address limits for multi-task optimisation queue
 * entries, plus a PlanNo ascending sort clause that can carry the entity prefix.
 */
namespace Fentavan.Optimization.CsvMultitaskOptimizationQueuess
{
    public static class CsvMultitaskOptimizationQueuesConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int FileNameMaxLength = 100;
        public const int IPAddressMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CsvMultitaskOptimizationQueues." : string.Empty);
        }
    }
}
