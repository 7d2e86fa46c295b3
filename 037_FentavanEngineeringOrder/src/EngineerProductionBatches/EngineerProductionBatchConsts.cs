/*
 * Defines the length caps for EngineerProductionBatch string fields and a default sort by
 * BatchStatus ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerProductionBatches
{
    public static class EngineerProductionBatchConsts
    {
        private const string DefaultSorting = "{0}BatchStatus asc";
        /// <summary>
        /// Handler is capped at 30, while ReleaseHandler and LockPeople allow 256.
        /// </summary>
        public const int HandlerMaxLength = 30;
        public const int PlanNoMaxLength = 40;
        public const int SalesOrderNoMaxLength = 50;
        public const int ReleaseHandlerMaxLength = 256;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        /// <summary>
        /// SolutionNo allows 40 here, as in the solution capacity statistic, but 30 in the solution
        /// detail and material statistic classes.
        /// </summary>
        public const int SolutionNoMaxLength = 40;
        /// <summary>
        /// TotalColour1 to TotalColour5 allow 80 each.
        /// </summary>
        public const int TotalColour1MaxLength = 80;
        public const int TotalColour2MaxLength = 80;
        public const int TotalColour3MaxLength = 80;
        public const int TotalColour4MaxLength = 80;
        public const int TotalColour5MaxLength = 80;
        public const int Remark = 500;
        public const int LockPeopleMaxLength = 256;
        /// <summary>
        /// Returns "EngineerProductionBatch.BatchStatus asc" or "BatchStatus asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerProductionBatch." : string.Empty);
        }
    }
}
