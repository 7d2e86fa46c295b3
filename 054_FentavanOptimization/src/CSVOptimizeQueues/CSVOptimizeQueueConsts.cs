/*
 * Length limits for optimisation queue entries, with the default sort on CuttingRule ascending.
 */
namespace Fentavan.Optimization.CSVOptimizeQueues
{
    public static class CSVOptimizeQueueConsts
    {
        private const string DefaultSorting = "{0}CuttingRule asc";

        public const int CuttingRuleMaxLength = 100;
        /// <summary>
        /// ExceptionMsg allows 4000 characters, the largest limit in this class.
        /// </summary>
        public const int ExceptionMsgMaxLength = 4000;
        public const int ImportPartOptParamsMaxLength = 50;
        public const int ImportPartSawParamsMaxLength = 50;
        public const int IpAddressMaxLength = 30;
        public const int PlanNoMaxLength = 100;
        public const int UpdateStatusMaxLength = 20;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // The result is "CSVOptimizeQueue.CuttingRule asc" for true and "CuttingRule asc" for
            // false.
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizeQueue." : string.Empty);
        }
    }
}
