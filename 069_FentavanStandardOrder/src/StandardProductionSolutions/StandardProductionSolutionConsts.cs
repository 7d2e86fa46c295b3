/*
 * Supplies field length limits, a BulkCopyTimeout value and a default sort clause, by
 * ApproveDateTime, for StandardProductionSolution data.
 */
namespace Fentavan.StandardOrder.StandardProductionSolutions
{
    public static class StandardProductionSolutionConsts
    {
        private const string DefaultSorting = "{0}ApproveDateTime asc";
    
        public const int ApprovePeopleMaxLength = 256;
        public const int BatchPrefixMaxLength = 20;
        public const int HandlerMaxLength = 256;
        public const int RejectPeopleMaxLength = 256;
        public const int SolutionConfigCodeMaxLength = 40;
        public const int SolutionConfigNameMaxLength = 50;
        /// <summary>
        /// SolutionNo allows 30 characters here, fewer than the 40 allowed by SolutionNo limits in
        /// the detail, part, metal and work order constants.
        /// </summary>
        public const int SolutionNoMaxLength = 30;
        public const int TotalColour1MaxLength = 80;
        public const int TotalColour2MaxLength = 80;
        public const int TotalColour3MaxLength = 80;
        public const int TotalColour4MaxLength = 80;
        public const int TotalColour5MaxLength = 80;
        /// <summary>
        /// Unlike the other members this is not a string length, and its unit depends on the code
        /// that reads it.
        /// </summary>
        public const int BulkCopyTimeout = 300;
        

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "StandardProductionSolution." : string.Empty);
        }
    }
}
