/*
 * Supplies production batches with a default ordering by BatchStatus and length limits for their
 * text fields. It also holds a BulkCopyTimeout constant, which is not a length.
 */
namespace Fentavan.StandardOrder.StandardProductionBatches
{
    public static class StandardProductionBatchConsts
    {
        private const string DefaultSorting = "{0}BatchStatus asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            // True yields "StandardProductionBatch.BatchStatus asc" and false yields "BatchStatus
            // asc".
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionBatch." : string.Empty);
        }

        /// <summary>
        /// Handler, LockPeople, ReleaseHandler and Sender all allow 256.
        /// </summary>
        public const int HandlerMaxLength = 256;
        public const int LockPeopleMaxLength = 256;
        public const int PlanNoMaxLength = 40;
        public const int ReleaseHandlerMaxLength = 256;
        public const int RemarkMaxLength = 500;
        public const int SalesOrderNoMaxLength = 50;
        public const int SenderMaxLength = 256;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        public const int SolutionNoMaxLength = 40;
        /// <summary>
        /// The five TotalColour slots allow 80 each.
        /// </summary>
        public const int TotalColour1MaxLength = 80;
        public const int TotalColour2MaxLength = 80;
        public const int TotalColour3MaxLength = 80;
        public const int TotalColour4MaxLength = 80;
        public const int TotalColour5MaxLength = 80;
        /// <summary>
        /// BulkCopyTimeout holds 300, the same value as in StandardOrderEmployeeCalendarConsts.
        /// </summary>
        public const int BulkCopyTimeout = 300;
    }
}
