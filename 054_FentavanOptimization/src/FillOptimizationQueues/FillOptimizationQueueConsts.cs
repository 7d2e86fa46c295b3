/*
 * Holds 255-character limits for plan number and file name, plus the default ascending sort by
 * PlanNo.
 */
namespace Fentavan.Optimization.FillOptimizationQueues
{
    public static class FillOptimizationQueueConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 255;
        public const int FileNameMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "FillOptimizationQueue.PlanNo asc"; false gives "PlanNo
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "FillOptimizationQueue." : string.Empty);
        }
    }
}
